/*
 * Holds one project's data in public fields and moves it between a raw form and JSON-style text.
 * ToRawImpl lets the base class write its entries first, then writes each field under its own
 * DtoClassesIds key through an IRawConvertor. FillFromRawImpl mirrors it: it reads the same keys,
 * in the same order, with the matching helper kind, back into the same fields. AddFieldsToJSON
 * appends every field as a named entry to a StringBuilder. GetDomainType returns the static
 * DomainType descriptor, whose factory builds an empty instance. Nothing here validates or
 * computes a value, so each field passes through exactly as it was set.
 */
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// All data lives in public mutable fields rather than properties, which is what lets
    /// FillFromRawImpl pass them as out arguments. Every field is listed once in each of the three
    /// overrides, and a field missing from one of them just never appears in that form. Adding a
    /// field therefore means a new DtoClassesIds key, a write in ToRawImpl, a read in
    /// FillFromRawImpl with the same helper kind, and an entry in AddFieldsToJSON.
    /// </summary>
    public class ProjectDTO : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// It is the first of this class's entries in both the raw and the JSON forms. It stays 0
        /// in an instance that no fill has touched.
        /// </summary>
        public int id;
        
        /// <summary>
        /// It is null until assigned, because the constructor sets nothing, and it is passed to the
        /// raw and JSON helpers as it stands.
        /// </summary>
        public string name;
        
        public string status;
        
        /// <summary>
        /// It is one of two enum fields, the other being projectExternalSyncMode. Both go through
        /// AddEnumField and GetEnumField rather than the plain AddField and GetField pair.
        /// </summary>
        public ProjectType type;
        
        /// <summary>
        /// It is sent with the date-specific helpers. A fresh instance holds default(DateTime),
        /// which is DateTime.MinValue.
        /// </summary>
        public System.DateTime startMilestone;
        
        /// <summary>
        /// It travels under its own key beside startMilestone. A DateTime has no null, so the date
        /// field always carries some value, and this flag is written and read as a separate entry.
        /// </summary>
        public bool isStartMilestoneSpecified;
        
        /// <summary>
        /// This field uses the date helpers, and it is written right before its companion flag.
        /// </summary>
        public System.DateTime idd;
        
        /// <summary>
        /// This flag is a separate bool entry, exactly as with startMilestone. The two values are
        /// stored independently, and nothing here ties one to the other.
        /// </summary>
        public bool isIddSpecified;
        
        /// <summary>
        /// This field uses the date helpers, and it has its own flag immediately after it.
        /// </summary>
        public System.DateTime edd;
        
        /// <summary>
        /// This is a separate bool key paired by position with edd. As with the other flags, no
        /// code here sets or checks it against the date.
        /// </summary>
        public bool isEddSpecified;
        
        /// <summary>
        /// It goes through the date helpers. Unlike startMilestone, idd and edd, it has no
        /// companion flag.
        /// </summary>
        public System.DateTime udd;
        
        /// <summary>
        /// This field and ganttEndDate both use the date helpers, and the two are stored
        /// independently. No code here checks that the start comes before the end.
        /// </summary>
        public System.DateTime ganttStartDate;
        
        public System.DateTime ganttEndDate;
        
        public bool isModuleLibrary;
        
        public bool isInPipeline;
        
        /// <summary>
        /// The value is a double, copied through without any range check. In JSON it is written
        /// with the explicit double type argument.
        /// </summary>
        public double priority;
        
        /// <summary>
        /// This buffer is stored apart from defaultProjectBuffer and isProjectBufferSpecified. The
        /// three are separate keys, and nothing in this class picks one over the other.
        /// </summary>
        public double projectBuffer;
        
        /// <summary>
        /// It is a bool entry sent between the two buffer values.
        /// </summary>
        public bool isProjectBufferSpecified;
        
        /// <summary>
        /// It is kept as its own double, so a fill sets it regardless of what projectBuffer holds.
        /// </summary>
        public double defaultProjectBuffer;
        
        /// <summary>
        /// It is a name string kept beside managerId. The two are independent fields, and nothing
        /// here keeps them consistent with each other.
        /// </summary>
        public string manager;
        
        public int managerId;
        
        /// <summary>
        /// Although it is a DateTime, this field goes through the plain AddField and GetField
        /// helpers, not the date-specific ones. The same holds for the other pipeline and sync
        /// timestamps, updatedOn, dtoUpdatedOn and closedAt. Changing the helper on only one side
        /// would break the write/read pairing.
        /// </summary>
        public System.DateTime importedAt;
        
        /// <summary>
        /// This is the string partner of importedAt, stored as its own key.
        /// </summary>
        public string importedBy;
        
        /// <summary>
        /// This timestamp uses the plain helpers, like importedAt. It is paired with the string in
        /// addedToPipelineBy.
        /// </summary>
        public System.DateTime addedToPipelineAt;
        
        public string addedToPipelineBy;
        
        /// <summary>
        /// It also uses the plain helpers, and it is independent of addedToPipelineAt. No ordering
        /// between the two is enforced.
        /// </summary>
        public System.DateTime removedFromPipelineAt;
        
        public string removedFromPipelineBy;
        
        /// <summary>
        /// This is a plain-helper DateTime with a string partner in synchronizedBy.
        /// </summary>
        public System.DateTime synchronizedAt;
        
        public string synchronizedBy;
        
        /// <summary>
        /// It is a plain bool entry. This class never sets it itself.
        /// </summary>
        public bool hasUncommittedChanges;
        
        /// <summary>
        /// It is a collection reference that is null after construction until a fill assigns it. It
        /// is kept apart from milestones, and no code here relates the two.
        /// </summary>
        public DomainCollection<MilestoneDTO> unfeasibleMilestones;
        
        /// <summary>
        /// It is a collection of MilestoneDTO, null in a fresh instance. It is serialized whole
        /// through AddField and GetField.
        /// </summary>
        public DomainCollection<MilestoneDTO> milestones;
        
        /// <summary>
        /// It is a collection of PhaseDTO, sent as a single entry like the milestone collections.
        /// </summary>
        public DomainCollection<PhaseDTO> phases;
        
        /// <summary>
        /// This is a settings object passed whole to the helpers. Its contents are handled by its
        /// own type.
        /// </summary>
        public NewSprintSettings newSprintSettings;
        
        /// <summary>
        /// It is a collection of strings, null until filled. It is stored separately from
        /// budgetSettings and budgets.
        /// </summary>
        public DomainCollection<string> allowedBudgetIdentifiers;
        
        /// <summary>
        /// This object is serialized as one entry, right after allowedBudgetIdentifiers.
        /// </summary>
        public BudgetSettings budgetSettings;
        
        public bool isBaselineEnabled;
        
        /// <summary>
        /// It is a string collection with no uniqueness check in this class.
        /// </summary>
        public DomainCollection<string> tags;
        
        /// <summary>
        /// This and the other work and budget doubles below are stored exactly as given. No code
        /// here derives one from another or enforces a relation such as burned not exceeding
        /// approved.
        /// </summary>
        public double approvedBudget;
        
        public double burnedBudget;
        
        /// <summary>
        /// It is a double kept beside totalPlannedWork, remainingScheduledWork and
        /// remainingBallparkWork. These are four separate entries, not computed from one another
        /// here.
        /// </summary>
        public double remainingWork;
        
        public double totalPlannedWork;
        
        public double remainingScheduledWork;
        
        public double remainingBallparkWork;
        
        /// <summary>
        /// It opens the financial group that parallels approvedBudget through
        /// remainingBallparkWork. Each value is an independent double key.
        /// </summary>
        public double approvedFinancialBudget;
        
        public double burnedFinancialBudget;
        
        public double remainingWorkFinancialBudget;
        
        public double totalPlannedFinancialBudget;
        
        public double remainingScheduledFinancialBudget;
        
        public double remainingBallparkFinancialBudget;
        
        /// <summary>
        /// It is a flag stored separately from businessValue, and no code here ties the int to it.
        /// </summary>
        public bool hasBusinessValue;
        
        /// <summary>
        /// It is an int entry, 0 in a fresh instance.
        /// </summary>
        public int businessValue;
        
        /// <summary>
        /// This bool and allowNextExternalUpdate are two independent entries. This class does not
        /// act on either one.
        /// </summary>
        public bool ignoreExternalUpdates;
        
        public bool allowNextExternalUpdate;
        
        /// <summary>
        /// It uses the plain helpers, the same as dtoUpdatedOn. The two timestamps are separate
        /// keys, and neither is set automatically here.
        /// </summary>
        public System.DateTime updatedOn;
        
        /// <summary>
        /// This is a plain-helper DateTime, written and read right after updatedOn.
        /// </summary>
        public System.DateTime dtoUpdatedOn;
        
        /// <summary>
        /// This and the next two fields are single MilestoneDTO references held apart from the
        /// milestones collection. Nothing here checks that they appear in it.
        /// </summary>
        public MilestoneDTO smsMilestone;
        
        public MilestoneDTO iddMilestone;
        
        public MilestoneDTO eddMilestone;
        
        /// <summary>
        /// It is an int copied as is, with 0 in a fresh instance.
        /// </summary>
        public int colorId;
        
        /// <summary>
        /// It is a collection of ProjectIssueDTO, null until filled.
        /// </summary>
        public DomainCollection<ProjectIssueDTO> issues;
        
        /// <summary>
        /// This and the following three flags are plain bool entries. This class only carries them
        /// and never consults them.
        /// </summary>
        public bool isInternal;
        
        public bool isEditable;
        
        public bool isCreateStepAllowed;
        
        public bool isDeleteStepAllowed;
        
        /// <summary>
        /// It is a string sent as is, and its value is not checked here.
        /// </summary>
        public string externalSystemType;
        
        /// <summary>
        /// It is a map from int keys to double values, serialized as a single entry. It is null
        /// after construction.
        /// </summary>
        public DomainMap<int, double> constrainingPriorityPerResource;
        
        /// <summary>
        /// It is a collection of ProjectRequiredSkillDTO, sent whole.
        /// </summary>
        public DomainCollection<ProjectRequiredSkillDTO> requiredSkills;
        
        /// <summary>
        /// It is a string entry, null until assigned.
        /// </summary>
        public string bookingId;
        
        /// <summary>
        /// This collection of int ids is independent of allRequiredAttributeIds. The two are
        /// separate keys, and neither is derived from the other here.
        /// </summary>
        public DomainCollection<int> requiredAttributeIds;
        
        /// <summary>
        /// It maps int keys to ValueHolder objects and travels as one map entry.
        /// </summary>
        public DomainMap<int, ValueHolder> customFields;
        
        public DomainCollection<int> allRequiredAttributeIds;
        
        /// <summary>
        /// This count is stored as given. It is not computed from any collection in this class.
        /// </summary>
        public int allStepsCount;
        
        /// <summary>
        /// It is a string kept apart from name and shortName, each under its own key.
        /// </summary>
        public string externalName;
        
        /// <summary>
        /// This field uses the plain helpers, unlike deletionDate next to it, which uses the date
        /// helpers.
        /// </summary>
        public System.DateTime closedAt;
        
        /// <summary>
        /// It goes through AddDateField and GetDateField. It is paired with the string
        /// setDeletionDateBy.
        /// </summary>
        public System.DateTime deletionDate;
        
        public string setDeletionDateBy;
        
        /// <summary>
        /// It is a third name string, independent of name and externalName.
        /// </summary>
        public string shortName;
        
        /// <summary>
        /// This field and classifiedFeasibleRemainingWork are two objects of the same type, kept as
        /// separate entries.
        /// </summary>
        public ClassifiedRemainingWork classifiedPriorityRemainingWork;
        
        public ClassifiedRemainingWork classifiedFeasibleRemainingWork;
        
        /// <summary>
        /// It is an int id, 0 in a fresh instance.
        /// </summary>
        public int calendarId;
        
        /// <summary>
        /// This int collection and involvedTeams are separate lists. No overlap or containment
        /// between them is enforced here.
        /// </summary>
        public DomainCollection<int> assignedTeams;
        
        public DomainCollection<int> involvedTeams;
        
        /// <summary>
        /// It is a collection of SummaryBudgetDTO, separate from the scalar budget doubles above.
        /// </summary>
        public DomainCollection<SummaryBudgetDTO> budgets;
        
        /// <summary>
        /// It uses the date helpers. Its value is stored independently and is not copied from idd
        /// here.
        /// </summary>
        public System.DateTime baselineIdd;
        
        /// <summary>
        /// This is the second enum field, sent through the enum helpers. It is paired with the
        /// hasProjectExternalSyncMode flag that follows.
        /// </summary>
        public ProjectExternalSyncMode projectExternalSyncMode;
        
        /// <summary>
        /// It is a separate bool entry, so the enum always carries some value and this flag travels
        /// beside it.
        /// </summary>
        public bool hasProjectExternalSyncMode;
        
        /// <summary>
        /// The constructor only chains to the base. After new ProjectDTO(), every collection, map,
        /// settings, milestone and string field is null, every number is 0 and every date is
        /// default(DateTime).
        /// </summary>
        public ProjectDTO() : 
                base()
        {
        }
        
        /// <summary>
        /// Being generic over TRaw, the same list of writes serves any raw representation the
        /// convertor supports. Each write picks the helper by field kind: enum, date or plain.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base entries are written before this class's own entries. FillFromRawImpl reads
            // them back in the same base-first order.
            base.ToRawImpl(rawConvertor, raw);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_id, this.id);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_name, this.name);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_status, this.status);
            // Enum fields need the enum helper on both sides. Here it pairs with GetEnumField on
            // the type key.
            this.AddEnumField(rawConvertor, raw, DtoClassesIds.ProjectDTO_type, this.type);
            // It is written with the date helper, which pairs with GetDateField in the fill.
            // importedAt and the other plain-helper timestamps differ from it.
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_startMilestone, this.startMilestone);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isStartMilestoneSpecified, this.isStartMilestoneSpecified);
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_idd, this.idd);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isIddSpecified, this.isIddSpecified);
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_edd, this.edd);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isEddSpecified, this.isEddSpecified);
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_udd, this.udd);
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ganttStartDate, this.ganttStartDate);
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ganttEndDate, this.ganttEndDate);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isModuleLibrary, this.isModuleLibrary);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isInPipeline, this.isInPipeline);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_priority, this.priority);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_projectBuffer, this.projectBuffer);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isProjectBufferSpecified, this.isProjectBufferSpecified);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_defaultProjectBuffer, this.defaultProjectBuffer);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_manager, this.manager);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_managerId, this.managerId);
            // This DateTime goes through plain AddField. The read side matches it with plain
            // GetField, so the pair stays consistent.
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_importedAt, this.importedAt);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_importedBy, this.importedBy);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_addedToPipelineAt, this.addedToPipelineAt);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_addedToPipelineBy, this.addedToPipelineBy);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_removedFromPipelineAt, this.removedFromPipelineAt);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_removedFromPipelineBy, this.removedFromPipelineBy);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_synchronizedAt, this.synchronizedAt);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_synchronizedBy, this.synchronizedBy);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasUncommittedChanges, this.hasUncommittedChanges);
            // The collection reference is handed over whole, even when it is null in a fresh
            // instance. How it is encoded is up to AddField and the convertor.
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_unfeasibleMilestones, this.unfeasibleMilestones);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_milestones, this.milestones);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_phases, this.phases);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_newSprintSettings, this.newSprintSettings);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allowedBudgetIdentifiers, this.allowedBudgetIdentifiers);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_budgetSettings, this.budgetSettings);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isBaselineEnabled, this.isBaselineEnabled);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_tags, this.tags);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_approvedBudget, this.approvedBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_burnedBudget, this.burnedBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingWork, this.remainingWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_totalPlannedWork, this.totalPlannedWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingScheduledWork, this.remainingScheduledWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingBallparkWork, this.remainingBallparkWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_approvedFinancialBudget, this.approvedFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_burnedFinancialBudget, this.burnedFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingWorkFinancialBudget, this.remainingWorkFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_totalPlannedFinancialBudget, this.totalPlannedFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingScheduledFinancialBudget, this.remainingScheduledFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingBallparkFinancialBudget, this.remainingBallparkFinancialBudget);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasBusinessValue, this.hasBusinessValue);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_businessValue, this.businessValue);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ignoreExternalUpdates, this.ignoreExternalUpdates);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allowNextExternalUpdate, this.allowNextExternalUpdate);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_updatedOn, this.updatedOn);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_dtoUpdatedOn, this.dtoUpdatedOn);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_smsMilestone, this.smsMilestone);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_iddMilestone, this.iddMilestone);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_eddMilestone, this.eddMilestone);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_colorId, this.colorId);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_issues, this.issues);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isInternal, this.isInternal);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isEditable, this.isEditable);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isCreateStepAllowed, this.isCreateStepAllowed);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isDeleteStepAllowed, this.isDeleteStepAllowed);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_externalSystemType, this.externalSystemType);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_constrainingPriorityPerResource, this.constrainingPriorityPerResource);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_requiredSkills, this.requiredSkills);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_bookingId, this.bookingId);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_requiredAttributeIds, this.requiredAttributeIds);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_customFields, this.customFields);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allRequiredAttributeIds, this.allRequiredAttributeIds);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allStepsCount, this.allStepsCount);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_externalName, this.externalName);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_closedAt, this.closedAt);
            // deletionDate uses the date helper, unlike closedAt just above it.
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_deletionDate, this.deletionDate);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_setDeletionDateBy, this.setDeletionDateBy);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_shortName, this.shortName);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_classifiedPriorityRemainingWork, this.classifiedPriorityRemainingWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_classifiedFeasibleRemainingWork, this.classifiedFeasibleRemainingWork);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_calendarId, this.calendarId);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_assignedTeams, this.assignedTeams);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_involvedTeams, this.involvedTeams);
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_budgets, this.budgets);
            // This is the last date-helper field. It pairs with GetDateField in FillFromRawImpl.
            this.AddDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_baselineIdd, this.baselineIdd);
            // It is the second enum write, paired with GetEnumField.
            this.AddEnumField(rawConvertor, raw, DtoClassesIds.ProjectDTO_projectExternalSyncMode, this.projectExternalSyncMode);
            // This is the final entry of this class. A new field's write belongs after it, with
            // the matching read added at the end of FillFromRawImpl.
            this.AddField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasProjectExternalSyncMode, this.hasProjectExternalSyncMode);
        }
        
        /// <summary>
        /// It mirrors ToRawImpl key for key and helper for helper. Each call overwrites the current
        /// value of its field, so the instance ends up reflecting the raw data, not what it held
        /// before.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base class fills its own part before any field of this class is read.
            base.FillFromRawImpl(rawConvertor, raw);
            // An out argument must be assigned by the callee before it returns normally. Each
            // successful GetField call therefore replaces the field's previous value.
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_id, out this.id);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_name, out this.name);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_status, out this.status);
            // The enum is read back with the enum helper, matching AddEnumField.
            this.GetEnumField(rawConvertor, raw, DtoClassesIds.ProjectDTO_type, out this.type);
            // This is a date-helper read, matching the AddDateField write for startMilestone.
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_startMilestone, out this.startMilestone);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isStartMilestoneSpecified, out this.isStartMilestoneSpecified);
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_idd, out this.idd);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isIddSpecified, out this.isIddSpecified);
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_edd, out this.edd);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isEddSpecified, out this.isEddSpecified);
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_udd, out this.udd);
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ganttStartDate, out this.ganttStartDate);
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ganttEndDate, out this.ganttEndDate);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isModuleLibrary, out this.isModuleLibrary);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isInPipeline, out this.isInPipeline);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_priority, out this.priority);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_projectBuffer, out this.projectBuffer);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isProjectBufferSpecified, out this.isProjectBufferSpecified);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_defaultProjectBuffer, out this.defaultProjectBuffer);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_manager, out this.manager);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_managerId, out this.managerId);
            // It is a plain read for a DateTime, mirroring the plain AddField write of importedAt.
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_importedAt, out this.importedAt);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_importedBy, out this.importedBy);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_addedToPipelineAt, out this.addedToPipelineAt);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_addedToPipelineBy, out this.addedToPipelineBy);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_removedFromPipelineAt, out this.removedFromPipelineAt);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_removedFromPipelineBy, out this.removedFromPipelineBy);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_synchronizedAt, out this.synchronizedAt);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_synchronizedBy, out this.synchronizedBy);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasUncommittedChanges, out this.hasUncommittedChanges);
            // The collection field is replaced by whatever GetField assigns through the out
            // argument.
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_unfeasibleMilestones, out this.unfeasibleMilestones);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_milestones, out this.milestones);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_phases, out this.phases);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_newSprintSettings, out this.newSprintSettings);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allowedBudgetIdentifiers, out this.allowedBudgetIdentifiers);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_budgetSettings, out this.budgetSettings);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isBaselineEnabled, out this.isBaselineEnabled);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_tags, out this.tags);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_approvedBudget, out this.approvedBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_burnedBudget, out this.burnedBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingWork, out this.remainingWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_totalPlannedWork, out this.totalPlannedWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingScheduledWork, out this.remainingScheduledWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingBallparkWork, out this.remainingBallparkWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_approvedFinancialBudget, out this.approvedFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_burnedFinancialBudget, out this.burnedFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingWorkFinancialBudget, out this.remainingWorkFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_totalPlannedFinancialBudget, out this.totalPlannedFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingScheduledFinancialBudget, out this.remainingScheduledFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_remainingBallparkFinancialBudget, out this.remainingBallparkFinancialBudget);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasBusinessValue, out this.hasBusinessValue);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_businessValue, out this.businessValue);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_ignoreExternalUpdates, out this.ignoreExternalUpdates);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allowNextExternalUpdate, out this.allowNextExternalUpdate);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_updatedOn, out this.updatedOn);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_dtoUpdatedOn, out this.dtoUpdatedOn);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_smsMilestone, out this.smsMilestone);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_iddMilestone, out this.iddMilestone);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_eddMilestone, out this.eddMilestone);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_colorId, out this.colorId);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_issues, out this.issues);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isInternal, out this.isInternal);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isEditable, out this.isEditable);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isCreateStepAllowed, out this.isCreateStepAllowed);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_isDeleteStepAllowed, out this.isDeleteStepAllowed);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_externalSystemType, out this.externalSystemType);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_constrainingPriorityPerResource, out this.constrainingPriorityPerResource);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_requiredSkills, out this.requiredSkills);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_bookingId, out this.bookingId);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_requiredAttributeIds, out this.requiredAttributeIds);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_customFields, out this.customFields);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allRequiredAttributeIds, out this.allRequiredAttributeIds);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_allStepsCount, out this.allStepsCount);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_externalName, out this.externalName);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_closedAt, out this.closedAt);
            // It is a date-helper read, consistent with the AddDateField write of deletionDate.
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_deletionDate, out this.deletionDate);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_setDeletionDateBy, out this.setDeletionDateBy);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_shortName, out this.shortName);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_classifiedPriorityRemainingWork, out this.classifiedPriorityRemainingWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_classifiedFeasibleRemainingWork, out this.classifiedFeasibleRemainingWork);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_calendarId, out this.calendarId);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_assignedTeams, out this.assignedTeams);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_involvedTeams, out this.involvedTeams);
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_budgets, out this.budgets);
            // This date-helper read pairs with AddDateField for baselineIdd.
            this.GetDateField(rawConvertor, raw, DtoClassesIds.ProjectDTO_baselineIdd, out this.baselineIdd);
            // This enum read pairs with AddEnumField.
            this.GetEnumField(rawConvertor, raw, DtoClassesIds.ProjectDTO_projectExternalSyncMode, out this.projectExternalSyncMode);
            // It is the last read, in the same position as the last write in ToRawImpl.
            this.GetField(rawConvertor, raw, DtoClassesIds.ProjectDTO_hasProjectExternalSyncMode, out this.hasProjectExternalSyncMode);
        }
        
        /// <summary>
        /// Every entry begins with ", ", so this output cannot open a JSON object on its own; it
        /// only yields valid text after something already written. Each Append returns the same
        /// builder, so the key text lands before the value.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // With id equal to 42, the builder gains `, "id" : ` followed by whatever
            // AppendJSONStringValue writes for 42.
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), this.id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), this.status);
            DomainDTO.Utils.AppendJSONStringValue<ProjectType>(_str_.Append(", ").Append("\"type\" : "), this.type);
            // This date and the string fields are passed without an explicit type argument, unlike
            // the ints, bools and doubles. Each call goes to whichever AppendJSONStringValue
            // overload matches its type.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startMilestone\" : "), this.startMilestone);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isStartMilestoneSpecified\" : "), this.isStartMilestoneSpecified);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"idd\" : "), this.idd);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isIddSpecified\" : "), this.isIddSpecified);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"edd\" : "), this.edd);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isEddSpecified\" : "), this.isEddSpecified);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"udd\" : "), this.udd);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ganttStartDate\" : "), this.ganttStartDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ganttEndDate\" : "), this.ganttEndDate);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isModuleLibrary\" : "), this.isModuleLibrary);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isInPipeline\" : "), this.isInPipeline);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"priority\" : "), this.priority);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"projectBuffer\" : "), this.projectBuffer);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isProjectBufferSpecified\" : "), this.isProjectBufferSpecified);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"defaultProjectBuffer\" : "), this.defaultProjectBuffer);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), this.manager);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"managerId\" : "), this.managerId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"importedAt\" : "), this.importedAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"importedBy\" : "), this.importedBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "), this.addedToPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "), this.addedToPipelineBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "), this.removedFromPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "), this.removedFromPipelineBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"synchronizedAt\" : "), this.synchronizedAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"synchronizedBy\" : "), this.synchronizedBy);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasUncommittedChanges\" : "), this.hasUncommittedChanges);
            // Collections are handed to AppendJSONStringValue with their full generic type. Their
            // elements are rendered by that helper.
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<MilestoneDTO>>(_str_.Append(", ").Append("\"unfeasibleMilestones\" : "), this.unfeasibleMilestones);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<MilestoneDTO>>(_str_.Append(", ").Append("\"milestones\" : "), this.milestones);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<PhaseDTO>>(_str_.Append(", ").Append("\"phases\" : "), this.phases);
            DomainDTO.Utils.AppendJSONStringValue<NewSprintSettings>(_str_.Append(", ").Append("\"newSprintSettings\" : "), this.newSprintSettings);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"allowedBudgetIdentifiers\" : "), this.allowedBudgetIdentifiers);
            DomainDTO.Utils.AppendJSONStringValue<BudgetSettings>(_str_.Append(", ").Append("\"budgetSettings\" : "), this.budgetSettings);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isBaselineEnabled\" : "), this.isBaselineEnabled);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), this.tags);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"approvedBudget\" : "), this.approvedBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"burnedBudget\" : "), this.burnedBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingWork\" : "), this.remainingWork);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"totalPlannedWork\" : "), this.totalPlannedWork);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingScheduledWork\" : "), this.remainingScheduledWork);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingBallparkWork\" : "), this.remainingBallparkWork);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"approvedFinancialBudget\" : "), this.approvedFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"burnedFinancialBudget\" : "), this.burnedFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingWorkFinancialBudget\" : "), this.remainingWorkFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"totalPlannedFinancialBudget\" : "), this.totalPlannedFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingScheduledFinancialBudget\" : "), this.remainingScheduledFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"remainingBallparkFinancialBudget\" : "), this.remainingBallparkFinancialBudget);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasBusinessValue\" : "), this.hasBusinessValue);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"businessValue\" : "), this.businessValue);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"ignoreExternalUpdates\" : "), this.ignoreExternalUpdates);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"allowNextExternalUpdate\" : "), this.allowNextExternalUpdate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"dtoUpdatedOn\" : "), this.dtoUpdatedOn);
            DomainDTO.Utils.AppendJSONStringValue<MilestoneDTO>(_str_.Append(", ").Append("\"smsMilestone\" : "), this.smsMilestone);
            DomainDTO.Utils.AppendJSONStringValue<MilestoneDTO>(_str_.Append(", ").Append("\"iddMilestone\" : "), this.iddMilestone);
            DomainDTO.Utils.AppendJSONStringValue<MilestoneDTO>(_str_.Append(", ").Append("\"eddMilestone\" : "), this.eddMilestone);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"colorId\" : "), this.colorId);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<ProjectIssueDTO>>(_str_.Append(", ").Append("\"issues\" : "), this.issues);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isInternal\" : "), this.isInternal);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isEditable\" : "), this.isEditable);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isCreateStepAllowed\" : "), this.isCreateStepAllowed);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isDeleteStepAllowed\" : "), this.isDeleteStepAllowed);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalSystemType\" : "), this.externalSystemType);
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<int, double>>(_str_.Append(", ").Append("\"constrainingPriorityPerResource\" : "), this.constrainingPriorityPerResource);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<ProjectRequiredSkillDTO>>(_str_.Append(", ").Append("\"requiredSkills\" : "), this.requiredSkills);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"requiredAttributeIds\" : "), this.requiredAttributeIds);
            // It is a map of ValueHolder values, passed with its full generic type like the other
            // map.
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<int, ValueHolder>>(_str_.Append(", ").Append("\"customFields\" : "), this.customFields);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"allRequiredAttributeIds\" : "), this.allRequiredAttributeIds);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"allStepsCount\" : "), this.allStepsCount);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalName\" : "), this.externalName);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"closedAt\" : "), this.closedAt);
            // In JSON, deletionDate uses the same call as every other date. The raw form's split
            // between date and plain helpers does not carry over here.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), this.deletionDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "), this.setDeletionDateBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shortName\" : "), this.shortName);
            DomainDTO.Utils.AppendJSONStringValue<ClassifiedRemainingWork>(_str_.Append(", ").Append("\"classifiedPriorityRemainingWork\" : "), this.classifiedPriorityRemainingWork);
            DomainDTO.Utils.AppendJSONStringValue<ClassifiedRemainingWork>(_str_.Append(", ").Append("\"classifiedFeasibleRemainingWork\" : "), this.classifiedFeasibleRemainingWork);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"calendarId\" : "), this.calendarId);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"assignedTeams\" : "), this.assignedTeams);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"involvedTeams\" : "), this.involvedTeams);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<SummaryBudgetDTO>>(_str_.Append(", ").Append("\"budgets\" : "), this.budgets);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineIdd\" : "), this.baselineIdd);
            DomainDTO.Utils.AppendJSONStringValue<ProjectExternalSyncMode>(_str_.Append(", ").Append("\"projectExternalSyncMode\" : "), this.projectExternalSyncMode);
            // This is the last JSON entry. The order of entries matches the field order used in
            // ToRawImpl.
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasProjectExternalSyncMode\" : "), this.hasProjectExternalSyncMode);
        }
        
        /// <summary>
        /// It is a virtual override, so code holding only a base reference still gets ProjectDTO's
        /// descriptor rather than the base one.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            // It returns the shared static instance, so every call yields the same object.
            return ProjectDTO.DomainType;
        }
        
        /// <summary>
        /// The new modifier hides the base class's static member of the same name. Code that names
        /// ProjectDTO.DomainType gets this descriptor, while code going through the base name gets
        /// the base one, and GetDomainType bridges the two. The lambda builds an instance in the
        /// constructor's default state.
        /// </summary>
        public new static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectDTO), "ProjectDTO", () => new ProjectDTO(), -2);
    }
}

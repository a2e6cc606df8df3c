/*
 * Defines five data-transfer classes: a pipeline filter, a pipeline project record, a skill filter
 * range, a project group and a project group comment. Each derives from DomainScalarDTO and
 * exposes only public fields. Each class registers one static DomainType that pairs its CLR type
 * with a name and a parameterless factory, and GetDomainType returns that shared descriptor.
 * ToRawImpl calls the base first and then writes every field under its own DtoClassesIds key;
 * FillFromRawImpl reads the same keys in the same order back into the fields. AddFieldsToJSON
 * appends every field as a named member to a caller-supplied StringBuilder.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.DTO;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;

    using System;
    using System.Text;


    /// <summary>
    /// Holds the filter criteria as plain fields. Scalar criteria are strings, and many-valued
    /// criteria are DomainCollection instances or the nested Pipeline*Filter types. Every field,
    /// nested ones included, goes through the raw and JSON paths below.
    /// </summary>
    public class PipelineFilterValue: DomainScalarDTO
    {
        /// <summary>
        /// The factory lambda lets the DomainType descriptor create empty instances without knowing
        /// the class, and FillFromRawImpl then populates them. The name string and the -2 argument
        /// go to the DomainType constructor as given. Every class in this namespace registers its
        /// descriptor in this same form.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilterValue), "PipelineFilterValue", () => new PipelineFilterValue(), -2);
        /// <summary>
        /// The field name, its DtoClassesIds constant and its JSON key literal all share this
        /// spelling. The JSON key is a separate string, so renaming the field alone leaves both the
        /// raw key and the JSON output unchanged.
        /// </summary>
        public PipelinePriorityFilter projectPiority;
        public string projectName;
        public string projectManager;
        public PipelineTagFilter projectTag;
        public PipelinePriorityFilter projectBusinessValue;
        public string itemName;
        public PipelineFilterIntegerItem dateRange;
        public PipelineFilterIntegerItem summaryLevel;
        public DomainCollection<TaskStage> stage;
        public DomainCollection<InProgressStatus> status;
        public PipelineTagFilter tag;
        public DomainCollection<int> group;
        public DomainCollection<int> user;
        public PipelineFilterIntegerItem color;
        public PipelineSkillFilter skill;
        public PipelineTagFilter groupTag;
        public PipelineTagFilter resourceTag;
        public PipelineAttributeFilter attribute;
        public PipelineAttributeFilter projectAttribute;
        public PipelineAttributeFilter groupAttribute;
        public PipelineAttributeFilter resourceAttribute;
        public DomainCollection<ItemType> itemType;

        /// <summary>
        /// The factory in DomainType calls this constructor. Reference fields stay null until
        /// FillFromRawImpl or a caller assigns them.
        /// </summary>
        public PipelineFilterValue()
        {
        }

        /// <summary>
        /// Writes this object into a raw container through the given convertor, one AddField call
        /// per field. Each call is keyed by a DtoClassesIds constant rather than by position.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base part is written before this class's fields. FillFromRawImpl also reads the
            // base first, so both directions keep the same sequence.
            base.ToRawImpl(rawConvertor, raw);

            // Every key used here must match the key in the corresponding GetField call in
            // FillFromRawImpl. A mismatch would write a value under one id and read another,
            // leaving the field with whatever the convertor yields for an absent key.
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectPiority, projectPiority);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectName, projectName);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectManager, projectManager);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectTag, projectTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectBusinessValue, projectBusinessValue);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemName, itemName);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_dateRange, dateRange);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_summaryLevel, summaryLevel);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_stage, stage);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_group, group);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_user, user);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_color, color);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupTag, groupTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceTag, resourceTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_attribute, attribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectAttribute, projectAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupAttribute, groupAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceAttribute, resourceAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemType, itemType);
        }

        /// <summary>
        /// Mirror of ToRawImpl: it reads the same 22 keys in the same order, after the base class
        /// has read its own part.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            // The out parameter guarantees that each field is assigned on return, so every field
            // of this instance is overwritten by the read.
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectPiority, out projectPiority);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectName, out projectName);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectManager, out projectManager);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectTag, out projectTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectBusinessValue, out projectBusinessValue);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemName, out itemName);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_dateRange, out dateRange);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_summaryLevel, out summaryLevel);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_stage, out stage);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_group, out group);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_user, out user);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_color, out color);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupTag, out groupTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceTag, out resourceTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_attribute, out attribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectAttribute, out projectAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupAttribute, out groupAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceAttribute, out resourceAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemType, out itemType);
        }

        /// <summary>
        /// Appends each field as a quoted key followed by its value. Each entry, the first one
        /// included, starts with ", ", so the caller must already have written an open object with
        /// at least one member before this call.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Nested filter objects and collections are passed to the same Utils helper as
            // strings, so how each one is rendered is decided there, not here.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectPiority\" : "), projectPiority);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectName\" : "), projectName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectManager\" : "), projectManager);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectTag\" : "), projectTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectBusinessValue\" : "), projectBusinessValue);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemName\" : "), itemName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"dateRange\" : "), dateRange);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryLevel\" : "), summaryLevel);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"group\" : "), group);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"user\" : "), user);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"color\" : "), color);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), groupTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceTag\" : "), resourceTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectAttribute\" : "), projectAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), groupAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceAttribute\" : "), resourceAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemType\" : "), itemType);
        }

        /// <summary>
        /// Returns the static descriptor, so every instance of the class reports the same
        /// DomainType object.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Records a project's pipeline state as plain values: flags for membership, construction,
    /// closed and unlinked status, plus who changed it and when.
    /// </summary>
    public class PipelineProject: DomainScalarDTO
    {
        /// <summary>
        /// Same registration pattern as the other classes: a name, a factory for an empty
        /// PipelineProject, and the -2 argument.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(PipelineProject), "PipelineProject", () => new PipelineProject(), -2);
        public int projectId;
        public bool isUnderConstruction;
        public DateTime addedToPipelineAt;
        public string addedToPipelineBy;
        public bool isInPipeline;
        public DateTime removedFromPipelineAt;
        public string removedFromPipelineBy;
        public DateTime deletionDate;
        public string setDeletionDateBy;
        public DateTime updatedOn;
        public bool isClosed;
        public bool isUnlinked;
        public DateTime plannedArchiveDate;

        /// <summary>
        /// Called by the DomainType factory. DateTime fields start at default(DateTime), the bools
        /// at false and projectId at 0 until they are filled.
        /// </summary>
        public PipelineProject()
        {
        }

        /// <summary>
        /// Writes the base part first, then the 13 fields, each under its own PipelineProject_ key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_projectId, projectId);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnderConstruction, isUnderConstruction);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineAt, addedToPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineBy, addedToPipelineBy);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isInPipeline, isInPipeline);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineAt, removedFromPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineBy, removedFromPipelineBy);
            // Unlike the other DateTime fields, deletionDate goes through AddDateField.
            // FillFromRawImpl reads it with GetDateField, so any change to one helper must be made
            // to the other.
            AddDateField(rawConvertor, raw, DtoClassesIds.PipelineProject_deletionDate, deletionDate);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_setDeletionDateBy, setDeletionDateBy);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isClosed, isClosed);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnlinked, isUnlinked);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_plannedArchiveDate, plannedArchiveDate);
        }

        /// <summary>
        /// Reads the base part, then the same 13 keys in the order ToRawImpl writes them.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_projectId, out projectId);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnderConstruction, out isUnderConstruction);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineAt, out addedToPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineBy, out addedToPipelineBy);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isInPipeline, out isInPipeline);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineAt, out removedFromPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineBy, out removedFromPipelineBy);
            // This is the read counterpart of AddDateField above. The value only round-trips when
            // writer and reader use the same date helper pair.
            GetDateField(rawConvertor, raw, DtoClassesIds.PipelineProject_deletionDate, out deletionDate);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_setDeletionDateBy, out setDeletionDateBy);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isClosed, out isClosed);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnlinked, out isUnlinked);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_plannedArchiveDate, out plannedArchiveDate);
        }

        /// <summary>
        /// Emits all 13 fields through the same Utils helper. deletionDate is passed as a plain
        /// DateTime here, with no separate date path like the raw form has.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUnderConstruction\" : "), isUnderConstruction);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "), addedToPipelineAt);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "), addedToPipelineBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isInPipeline\" : "), isInPipeline);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "), removedFromPipelineAt);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "), removedFromPipelineBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), deletionDate);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "), setDeletionDateBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isClosed\" : "), isClosed);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUnlinked\" : "), isUnlinked);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"plannedArchiveDate\" : "), plannedArchiveDate);
        }

        /// <summary>
        /// Returns the shared PipelineProject descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Pairs a skill id with a minimum and a maximum level. Nothing here checks that minLevel is at
    /// most maxLevel, so an inverted range is stored and transferred as given.
    /// </summary>
    public class PipelineSkillFilterItem: DomainScalarDTO
    {
        /// <summary>
        /// Registers PipelineSkillFilterItem with its name, an empty-instance factory and the -2
        /// argument.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(PipelineSkillFilterItem), "PipelineSkillFilterItem", () => new PipelineSkillFilterItem(), -2);
        public int skill;
        public int minLevel;
        public int maxLevel;

        /// <summary>
        /// Used by the factory; all three ints start at 0 until they are filled.
        /// </summary>
        public PipelineSkillFilterItem()
        {
        }

        /// <summary>
        /// Writes the base part, then skill, minLevel and maxLevel under their own keys.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, minLevel);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, maxLevel);
        }

        /// <summary>
        /// Reads the base part, then the same three keys in the same order, overwriting all three
        /// ints.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, out minLevel);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, out maxLevel);
        }

        /// <summary>
        /// For an item with skill, minLevel and maxLevel set, the appended text runs `, "skill" : `
        /// then the value, `, "minLevel" : ` then the value, and `, "maxLevel" : ` then the value,
        /// each value formatted by Utils.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), minLevel);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), maxLevel);
        }

        /// <summary>
        /// Returns the shared PipelineSkillFilterItem descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Describes a project group: its identity and text, tag strings, the ids of child projects and
    /// child groups, required attribute ids, custom field values keyed by int, and a sync mode with
    /// a separate presence flag.
    /// </summary>
    public class ProjectGroup: DomainScalarDTO
    {
        /// <summary>
        /// Registers ProjectGroup with its name, an empty-instance factory and the -2 argument.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroup), "ProjectGroup", () => new ProjectGroup(), -2);
        public int id;
        public string name;
        public string mappingKey;
        public string description;
        public DomainCollection<string> tags;
        public DomainCollection<int> childProjects;
        public DomainCollection<int> childProjectGroups;
        public DateTime updatedOn;
        public DomainCollection<int> requiredAttributeIds;
        /// <summary>
        /// Maps an int key to a ValueHolder. It is serialized as one field under
        /// ProjectGroup_customFields in the raw form and as one JSON member.
        /// </summary>
        public DomainMap<int, ValueHolder> customFields;
        public ProjectExternalSyncMode projectExternalSyncMode;
        /// <summary>
        /// This flag is serialized as its own field beside projectExternalSyncMode. Nothing in this
        /// class derives one from the other, so code that sets the mode must also set the flag.
        /// </summary>
        public bool hasProjectExternalSyncMode;

        /// <summary>
        /// Used by the factory. The collections and the map start null, and the enum starts at its
        /// zero value until they are filled.
        /// </summary>
        public ProjectGroup()
        {
        }

        /// <summary>
        /// Writes the base part, then the 12 fields. The enum uses AddEnumField and every other
        /// field uses AddField.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_mappingKey, mappingKey);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_description, description);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_tags, tags);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjects, childProjects);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjectGroups, childProjectGroups);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, requiredAttributeIds);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_customFields, customFields);
            // The enum has its own helper. GetEnumField in FillFromRawImpl is its read
            // counterpart, and the two must stay paired.
            AddEnumField(rawConvertor, raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, projectExternalSyncMode);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Reads the base part, then the same 12 keys in the order ToRawImpl writes them.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_mappingKey, out mappingKey);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_description, out description);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_tags, out tags);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjects, out childProjects);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjectGroups, out childProjectGroups);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, out requiredAttributeIds);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_customFields, out customFields);
            // Restores the enum through the enum-specific reader, matching the AddEnumField write
            // above.
            GetEnumField(rawConvertor, raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, out projectExternalSyncMode);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, out hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Appends all 12 fields. The enum, the map and the collections are each handed to the same
        /// Utils helper.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"mappingKey\" : "), mappingKey);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"childProjects\" : "), childProjects);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"childProjectGroups\" : "), childProjectGroups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"requiredAttributeIds\" : "), requiredAttributeIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customFields\" : "), customFields);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectExternalSyncMode\" : "), projectExternalSyncMode);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasProjectExternalSyncMode\" : "), hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Returns the shared ProjectGroup descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// A single comment: its id, text, added and edited timestamps, an importance flag and the id
    /// of the posting user.
    /// </summary>
    public class ProjectGroupComment: DomainScalarDTO
    {
        /// <summary>
        /// Registers ProjectGroupComment with its name, an empty-instance factory and the -2
        /// argument.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroupComment), "ProjectGroupComment", () => new ProjectGroupComment(), -2);
        public int id;
        public string text;
        public DateTime addedOn;
        public DateTime editedOn;
        public bool isImportant;
        public int userId;

        /// <summary>
        /// Used by the factory; text stays null and the other fields keep their defaults until they
        /// are filled.
        /// </summary>
        public ProjectGroupComment()
        {
        }

        /// <summary>
        /// Writes the base part, then the six fields in declaration order, each under a
        /// ProjectGroupComment_ key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_text, text);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_addedOn, addedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_editedOn, editedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_isImportant, isImportant);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_userId, userId);
        }

        /// <summary>
        /// Reads the base part, then the same six keys in the same order. The write and read lists
        /// must stay aligned when a field is added.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_text, out text);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_addedOn, out addedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_editedOn, out editedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_isImportant, out isImportant);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_userId, out userId);
        }

        /// <summary>
        /// Appends the six fields, each entry prefixed by ", " like the other classes' JSON output.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"text\" : "), text);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedOn\" : "), addedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedOn\" : "), editedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isImportant\" : "), isImportant);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
        }

        /// <summary>
        /// Returns the shared ProjectGroupComment descriptor.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}

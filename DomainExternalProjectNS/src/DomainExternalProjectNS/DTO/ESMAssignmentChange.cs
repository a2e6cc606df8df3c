/*
 * Describes a set of changes to one assignment as a DTO with raw-storage and JSON conversions,
 * following the same pattern as ESMAssignment. Apart from the plain string id, every value is
 * wrapped in a holder type (StringHolder, ManHHolder, DecimalHolder, IntegerHolder,
 * WorkingHoursHolder, DateHolder). Its field set differs from ESMAssignment: it uses resource and
 * group instead of resourceId and groupId, has no hid, allocations, timesheet or isUCLT, and adds
 * ucltStartedAt. The writer, the reader and the JSON method each walk the same twelve fields, each
 * under its own DtoClassesIds constant.
 */
namespace DomainExternalProjectNS.DTO
{
#pragma warning disable 108
    public class ESMAssignmentChange : Evsalin.Domain.DTO.DomainScalarDTO
#pragma warning restore 108
    {
        /// <summary>
        /// id is the only field kept as a bare string rather than a holder, so it is handled like
        /// ESMAssignment.id while all other fields go through holder types.
        /// </summary>
        public string id;
        public StringHolder resource;
        public StringHolder group;
        public StringHolder suggestedResource;
        public ManHHolder actualWork;
        public ManHHolder remainingWork;
        public ManHHolder baselineWork;
        public DecimalHolder assignmentUnits;
        public IntegerHolder ucltDuration;
        public StringHolder relatedBudgetHid;
        /// <summary>
        /// Wrapped in WorkingHoursHolder here, while ESMAssignment stores the field of the same
        /// name as a plain double, so values cannot be copied between the two classes without
        /// conversion.
        /// </summary>
        public WorkingHoursHolder overridenWorkingHoursPerDay;
        public DateHolder ucltStartedAt;

        /// <summary>
        /// Called by the DomainType factory below, so it must stay parameterless.
        /// </summary>
        public ESMAssignmentChange()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base data is written before this class's fields, and FillFromRawImpl mirrors
            // this order. Each holder is passed to AddField whole, and no unwrapping is done here.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_resource, resource);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_group, group);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_suggestedResource, suggestedResource);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_actualWork, actualWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_remainingWork, remainingWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_baselineWork, baselineWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_assignmentUnits, assignmentUnits);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltDuration, ucltDuration);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_relatedBudgetHid, relatedBudgetHid);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_overridenWorkingHoursPerDay, overridenWorkingHoursPerDay);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltStartedAt, ucltStartedAt);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Each out parameter overwrites its field, so all twelve fields are replaced on every
            // fill, using the same DtoClassesIds constants that ToRawImpl wrote.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_resource, out resource);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_group, out group);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_suggestedResource, out suggestedResource);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_actualWork, out actualWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_remainingWork, out remainingWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_baselineWork, out baselineWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_assignmentUnits, out assignmentUnits);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltDuration, out ucltDuration);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_relatedBudgetHid, out relatedBudgetHid);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_overridenWorkingHoursPerDay, out overridenWorkingHoursPerDay);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltStartedAt, out ucltStartedAt);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Each member is prefixed with ", " to continue a member list started before this
            // method runs. Holder fields go to the same helper as the string id.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resource\" : "), resource);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"group\" : "), group);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedResource\" : "), suggestedResource);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualWork\" : "), actualWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), remainingWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineWork\" : "), baselineWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"assignmentUnits\" : "), assignmentUnits);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ucltDuration\" : "), ucltDuration);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"relatedBudgetHid\" : "), relatedBudgetHid);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"overridenWorkingHoursPerDay\" : "), overridenWorkingHoursPerDay);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ucltStartedAt\" : "), ucltStartedAt);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The name string equals the class name, and the factory lambda yields a fresh
        /// ESMAssignmentChange each time; the -2 is passed through unchanged.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignmentChange), "ESMAssignmentChange", () => { return new ESMAssignmentChange(); }, -2);
    }
}

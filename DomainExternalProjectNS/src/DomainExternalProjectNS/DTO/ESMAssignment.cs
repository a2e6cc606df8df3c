/*
 * Holds one assignment record (identifiers, work figures, nested allocation and timesheet
 * collections, and flags) as a data transfer object. It can be turned into a raw storage form,
 * rebuilt from that form, and written out as JSON text. ToRawImpl and FillFromRawImpl each let the
 * base class handle its own part first, then write or read every field under that field's own
 * DtoClassesIds constant. The static DomainType links the class to its name and to a factory that
 * builds empty instances.
 */
namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Fields are public and have no initializers, so until something sets them strings and
    /// collections are null, numbers are 0 and isUCLT is false.
    /// </summary>
    public class ESMAssignment : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public string id;
        public string groupId;
        public string resourceId;
        public string suggestedGroupId;
        public string suggestedResourceId;
        public double actualWork;
        public double remainingWork;
        public double baselineWork;
        public double assignmentUnits;
        public int ucltDuration;
        public string hid;
        public string relatedBudgetHid;
        /// <summary>
        /// allocations and timesheet are collections of other DTO types, yet they pass through the
        /// same AddField, GetField and JSON calls as the scalar fields, with no special handling in
        /// this class.
        /// </summary>
        public DomainCollection<ESMAllocation> allocations;
        public DomainCollection<ESMTimesheetInterval> timesheet;
        public bool isUCLT;
        public double overridenWorkingHoursPerDay;

        /// <summary>
        /// The DomainType factory below calls this parameterless constructor, so giving it required
        /// parameters would break that factory.
        /// </summary>
        public ESMAssignment()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base call comes first here and in FillFromRawImpl, and both methods list the
            // fields in the same sequence. A new field needs an AddField here and a GetField
            // there, both using the same DtoClassesIds constant, or it will not survive a round
            // trip.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_groupId, groupId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_resourceId, resourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedGroupId, suggestedGroupId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedResourceId, suggestedResourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_actualWork, actualWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_remainingWork, remainingWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_baselineWork, baselineWork);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_assignmentUnits, assignmentUnits);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_ucltDuration, ucltDuration);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_hid, hid);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_relatedBudgetHid, relatedBudgetHid);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_allocations, allocations);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_timesheet, timesheet);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_isUCLT, isUCLT);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignment_overridenWorkingHoursPerDay, overridenWorkingHoursPerDay);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Each GetField assigns its field through an out parameter, so every listed field is
            // overwritten on every fill, whatever the instance held before.
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_groupId, out groupId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_resourceId, out resourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedGroupId, out suggestedGroupId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedResourceId, out suggestedResourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_actualWork, out actualWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_remainingWork, out remainingWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_baselineWork, out baselineWork);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_assignmentUnits, out assignmentUnits);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_ucltDuration, out ucltDuration);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_hid, out hid);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_relatedBudgetHid, out relatedBudgetHid);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_allocations, out allocations);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_timesheet, out timesheet);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_isUCLT, out isUCLT);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignment_overridenWorkingHoursPerDay, out overridenWorkingHoursPerDay);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Every member starts with ", ", so this text continues a member list that was begun
            // before this method runs; it does not open one. The key literals are typed out
            // separately from the field names, so renaming a field changes neither its JSON key
            // nor its DtoClassesIds constant.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupId\" : "), groupId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceId\" : "), resourceId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedGroupId\" : "), suggestedGroupId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedResourceId\" : "), suggestedResourceId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualWork\" : "), actualWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), remainingWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineWork\" : "), baselineWork);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"assignmentUnits\" : "), assignmentUnits);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ucltDuration\" : "), ucltDuration);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hid\" : "), hid);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"relatedBudgetHid\" : "), relatedBudgetHid);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allocations\" : "), allocations);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"timesheet\" : "), timesheet);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), isUCLT);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"overridenWorkingHoursPerDay\" : "), overridenWorkingHoursPerDay);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            // Returns the single static DomainType shared by all instances rather than building
            // one per call.
            return DomainType;
        }

        /// <summary>
        /// Created once when the class is initialized. The name string equals the class name, the
        /// lambda returns a new empty instance each time it runs, and -2 is passed to the
        /// DomainType constructor as given.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignment), "ESMAssignment", () => { return new ESMAssignment(); }, -2);
    }
}

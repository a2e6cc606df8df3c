/*
 * Holds settings and collections for a company on top of BusinessElement: working days, hours per
 * FTE, a default project buffer, a creation date, maps of project plannings, phase types and two
 * kinds of filters, and nested calendar, leveling, new-sprint and budget settings. ToRawImpl and
 * FillFromRawImpl let the base class go first, then handle twelve fields in one fixed order, each
 * under its own DtoClassesIds key. Maps and nested objects pass explicit type arguments, and
 * createdOn uses the date-specific pair. AddFieldsToJSON appends the same twelve fields in order,
 * and DomainType names the class and builds empty instances.
 */
#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable 0414
#pragma warning disable 0612

namespace DomainExternalProjectNS.DTO
{
    public class Company : global::DomainExternalProjectNS.DTO.BusinessElement
    {
        /// <summary>
        /// An int with no unit or range check here; 0 on a new instance.
        /// </summary>
        public int workingDays;
        /// <summary>
        /// Keyed by int; null until it is filled, like the other maps, nested objects and
        /// repositories in this class.
        /// </summary>
        public DomainMap<int, global::DomainExternalProjectNS.DTO.ProjectPlanningSummary>  projectPlannings;
        /// <summary>
        /// A double with no range check in this class; 0.0 on a new instance.
        /// </summary>
        public double defaultProjectBuffer;
        public DomainMap<int, global::DomainExternalProjectNS.DTO.PhaseType>  phaseTypes;
        /// <summary>
        /// Keyed by string, as is groupTaskListFilters, while projectPlannings and phaseTypes are
        /// keyed by int.
        /// </summary>
        public DomainMap<string, global::DomainExternalProjectNS.DTO.TimesheetFilter>  timesheetFilters;
        public DomainMap<string, global::DomainExternalProjectNS.DTO.GroupTaskListFilter>  groupTaskListFilters;
        /// <summary>
        /// Written and read through AddDateField and GetDateField, not the generic pair;
        /// DateTime.MinValue on a new instance.
        /// </summary>
        public global::System.DateTime createdOn;
        public global::DomainExternalProjectNS.DTO.CalendarRepository calendarRepository;
        /// <summary>
        /// Stored as a double, so fractional hours are kept; no check here links it to workingDays.
        /// </summary>
        public double workingHoursPerFTE;
        public global::DomainExternalProjectNS.DTO.LvlConfigurationRepository levelingConfigurationRepository;
        public global::DomainExternalProjectNS.DTO.NewSprintSettings newSprintSettings;
        public global::DomainExternalProjectNS.DTO.BudgetSettings budgetSettings;
      
         public Company()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // These calls run in the same order as in FillFromRawImpl below, and each field has
            // its own key; a new field needs an AddField here, a GetField there and a JSON line,
            // all using one key.
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_workingDays, workingDays);
            // Type arguments are spelled out for maps and nested objects, and the GetField call
            // for the same key must use the same type.
            base.AddField<TRaw, DomainMap<int, global::DomainExternalProjectNS.DTO.ProjectPlanningSummary>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_projectPlannings, projectPlannings);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_defaultProjectBuffer, defaultProjectBuffer);
            base.AddField<TRaw, DomainMap<int, global::DomainExternalProjectNS.DTO.PhaseType>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_phaseTypes, phaseTypes);
            base.AddField<TRaw, DomainMap<string, global::DomainExternalProjectNS.DTO.TimesheetFilter>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_timesheetFilters, timesheetFilters);
            base.AddField<TRaw, DomainMap<string, global::DomainExternalProjectNS.DTO.GroupTaskListFilter>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_groupTaskListFilters, groupTaskListFilters);
            // createdOn is the only field that uses the date-specific writer; GetDateField reads
            // it back under the same key.
            base.AddDateField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_createdOn, createdOn);
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.CalendarRepository>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_calendarRepository, calendarRepository);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_workingHoursPerFTE, workingHoursPerFTE);
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.LvlConfigurationRepository>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_levelingConfigurationRepository, levelingConfigurationRepository);
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.NewSprintSettings>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_newSprintSettings, newSprintSettings);
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.BudgetSettings>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_budgetSettings, budgetSettings);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			// The base class reads its fields before any of Company's are read.
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_workingDays, out workingDays);
            base.GetField<TRaw, DomainMap<int, global::DomainExternalProjectNS.DTO.ProjectPlanningSummary>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_projectPlannings, out projectPlannings);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_defaultProjectBuffer, out defaultProjectBuffer);
            base.GetField<TRaw, DomainMap<int, global::DomainExternalProjectNS.DTO.PhaseType>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_phaseTypes, out phaseTypes);
            base.GetField<TRaw, DomainMap<string, global::DomainExternalProjectNS.DTO.TimesheetFilter>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_timesheetFilters, out timesheetFilters);
            base.GetField<TRaw, DomainMap<string, global::DomainExternalProjectNS.DTO.GroupTaskListFilter>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_groupTaskListFilters, out groupTaskListFilters);
            // Must stay paired with AddDateField in ToRawImpl; the generic GetField is not used
            // for this date.
            base.GetDateField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_createdOn, out createdOn);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.CalendarRepository>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_calendarRepository, out calendarRepository);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_workingHoursPerFTE, out workingHoursPerFTE);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.LvlConfigurationRepository>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_levelingConfigurationRepository, out levelingConfigurationRepository);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.NewSprintSettings>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_newSprintSettings, out newSprintSettings);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.BudgetSettings>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.Company_budgetSettings, out budgetSettings);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Each member is prefixed with a comma and its quoted name, so the twelve entries extend
          // text already in the builder; this override does not add the base fields.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"workingDays\" : "), workingDays);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectPlannings\" : "), projectPlannings);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultProjectBuffer\" : "), defaultProjectBuffer);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phaseTypes\" : "), phaseTypes);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"timesheetFilters\" : "), timesheetFilters);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTaskListFilters\" : "), groupTaskListFilters);
          // createdOn goes through the same AppendJSONStringValue as the numbers and maps, so any
          // date formatting is left to that helper.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarRepository\" : "), calendarRepository);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"workingHoursPerFTE\" : "), workingHoursPerFTE);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"levelingConfigurationRepository\" : "), levelingConfigurationRepository);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newSprintSettings\" : "), newSprintSettings);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetSettings\" : "), budgetSettings);
       }

       /// <summary>
       /// Returns the Company descriptor, not the BusinessElement one.
       /// </summary>
       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       /// <summary>
       /// The factory builds a Company with null maps and nested objects and zero numbers; a caller
       /// that needs data must fill the instance afterwards, for example through FillFromRawImpl.
       /// </summary>
       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.Company), 
                                                                                      "Company", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.Company(),
                                                                                      -2);
    }
}

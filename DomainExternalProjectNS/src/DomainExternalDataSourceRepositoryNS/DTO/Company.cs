/*
 * Holds company-wide settings on top of BusinessElement. These are scalar numbers, a creation
 * date, four keyed maps, and several nested DTO objects such as repositories and settings.
 * ToRawImpl writes the base first and then all twelve fields, each under its own DtoClassesIds
 * key. FillFromRawImpl reads the same twelve keys in the same order, and AddFieldsToJSON emits the
 * same twelve entries. Adding or removing a field means changing all three methods and keeping the
 * key and type argument identical between the write and the read. Map and object fields stay null,
 * and createdOn stays default(DateTime), until filled.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class Company : BusinessElement
{
    /// <summary><para>workingDays</para></summary>
    public int workingDays;
        
    /// <summary><para>projectPlannings</para></summary>
    public DomainMap<int, ProjectPlanningSummary> projectPlannings;
        
    /// <summary><para>defaultProjectBuffer</para></summary>
    public double defaultProjectBuffer;
        
    /// <summary><para>phaseTypes</para></summary>
    public DomainMap<int, PhaseType> phaseTypes;
        
    /// <summary><para>timesheetFilters</para></summary>
    public DomainMap<string, TimesheetFilter> timesheetFilters;
        
    /// <summary><para>groupTaskListFilters</para></summary>
    public DomainMap<string, GroupTaskListFilter> groupTaskListFilters;
        
    /// <summary><para>createdOn</para></summary>
    public System.DateTime createdOn;
        
    /// <summary><para>calendarRepository</para></summary>
    public CalendarRepository calendarRepository;
        
    /// <summary><para>workingHoursPerFTE</para></summary>
    public double workingHoursPerFTE;
        
    /// <summary><para>levelingConfigurationRepository</para></summary>
    public LvlConfigurationRepository levelingConfigurationRepository;
        
    /// <summary><para>newSprintSettings</para></summary>
    public NewSprintSettings newSprintSettings;
        
    /// <summary><para>budgetSettings</para></summary>
    public BudgetSettings budgetSettings;
        
    public Company() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            // Base fields go first. The twelve field writes after it keep the same order as the
            // reads in FillFromRawImpl and the entries in AddFieldsToJSON.
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // Scalar fields use the non-generic AddField overload. Maps and nested objects
                // name their type as a second type argument.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_workingDays, this.workingDays);
                AddField<TRaw, DomainMap<int, ProjectPlanningSummary>>(rawConvertor, raw, DtoClassesIds.Company_projectPlannings, this.projectPlannings);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_defaultProjectBuffer, this.defaultProjectBuffer);
                AddField<TRaw, DomainMap<int, PhaseType>>(rawConvertor, raw, DtoClassesIds.Company_phaseTypes, this.phaseTypes);
                AddField<TRaw, DomainMap<string, TimesheetFilter>>(rawConvertor, raw, DtoClassesIds.Company_timesheetFilters, this.timesheetFilters);
                AddField<TRaw, DomainMap<string, GroupTaskListFilter>>(rawConvertor, raw, DtoClassesIds.Company_groupTaskListFilters, this.groupTaskListFilters);
                // createdOn alone goes through AddDateField. GetDateField in FillFromRawImpl is
                // its matching read, and pairing it with plain GetField would break the round
                // trip.
                AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_createdOn, this.createdOn);
                // Nested objects such as CalendarRepository are passed as whole values under one
                // key each. How they serialize themselves is left to those types.
                AddField<TRaw, CalendarRepository>(rawConvertor, raw, DtoClassesIds.Company_calendarRepository, this.calendarRepository);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_workingHoursPerFTE, this.workingHoursPerFTE);
                AddField<TRaw, LvlConfigurationRepository>(rawConvertor, raw, DtoClassesIds.Company_levelingConfigurationRepository, this.levelingConfigurationRepository);
                AddField<TRaw, NewSprintSettings>(rawConvertor, raw, DtoClassesIds.Company_newSprintSettings, this.newSprintSettings);
                AddField<TRaw, BudgetSettings>(rawConvertor, raw, DtoClassesIds.Company_budgetSettings, this.budgetSettings);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            // Runs the base read first, so BusinessElement's fields are set before any Company
            // field.
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_workingDays, out this.workingDays);
                GetField<TRaw, DomainMap<int, ProjectPlanningSummary>>(rawConvertor, raw, DtoClassesIds.Company_projectPlannings, out this.projectPlannings);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_defaultProjectBuffer, out this.defaultProjectBuffer);
                GetField<TRaw, DomainMap<int, PhaseType>>(rawConvertor, raw, DtoClassesIds.Company_phaseTypes, out this.phaseTypes);
                GetField<TRaw, DomainMap<string, TimesheetFilter>>(rawConvertor, raw, DtoClassesIds.Company_timesheetFilters, out this.timesheetFilters);
                GetField<TRaw, DomainMap<string, GroupTaskListFilter>>(rawConvertor, raw, DtoClassesIds.Company_groupTaskListFilters, out this.groupTaskListFilters);
                // The read for createdOn mirrors AddDateField in ToRawImpl. Both must keep the
                // same key, DtoClassesIds.Company_createdOn.
                GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_createdOn, out this.createdOn);
                // Each nested object is assigned through the out parameter, replacing any value
                // the field held before the call.
                GetField<TRaw, CalendarRepository>(rawConvertor, raw, DtoClassesIds.Company_calendarRepository, out this.calendarRepository);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Company_workingHoursPerFTE, out this.workingHoursPerFTE);
                GetField<TRaw, LvlConfigurationRepository>(rawConvertor, raw, DtoClassesIds.Company_levelingConfigurationRepository, out this.levelingConfigurationRepository);
                GetField<TRaw, NewSprintSettings>(rawConvertor, raw, DtoClassesIds.Company_newSprintSettings, out this.newSprintSettings);
                GetField<TRaw, BudgetSettings>(rawConvertor, raw, DtoClassesIds.Company_budgetSettings, out this.budgetSettings);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // Each entry is appended as `, "name" : ` followed by the value text from
                // AppendJSONStringValue. For example, workingDays gives `, "workingDays" : ` plus
                // the text for that int.
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"workingDays\" : "), this.workingDays);
                DomainDTO.Utils.AppendJSONStringValue<DomainMap<int, ProjectPlanningSummary>>(_str_.Append(", ").Append("\"projectPlannings\" : "), this.projectPlannings);
                DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"defaultProjectBuffer\" : "), this.defaultProjectBuffer);
                DomainDTO.Utils.AppendJSONStringValue<DomainMap<int, PhaseType>>(_str_.Append(", ").Append("\"phaseTypes\" : "), this.phaseTypes);
                DomainDTO.Utils.AppendJSONStringValue<DomainMap<string, TimesheetFilter>>(_str_.Append(", ").Append("\"timesheetFilters\" : "), this.timesheetFilters);
                DomainDTO.Utils.AppendJSONStringValue<DomainMap<string, GroupTaskListFilter>>(_str_.Append(", ").Append("\"groupTaskListFilters\" : "), this.groupTaskListFilters);
                // createdOn uses the non-generic overload for DateTime, while the doubles, maps
                // and nested objects pass an explicit type argument.
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), this.createdOn);
                DomainDTO.Utils.AppendJSONStringValue<CalendarRepository>(_str_.Append(", ").Append("\"calendarRepository\" : "), this.calendarRepository);
                DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"workingHoursPerFTE\" : "), this.workingHoursPerFTE);
                DomainDTO.Utils.AppendJSONStringValue<LvlConfigurationRepository>(_str_.Append(", ").Append("\"levelingConfigurationRepository\" : "), this.levelingConfigurationRepository);
                DomainDTO.Utils.AppendJSONStringValue<NewSprintSettings>(_str_.Append(", ").Append("\"newSprintSettings\" : "), this.newSprintSettings);
                // budgetSettings is the last entry, matching its last place in both raw methods.
                DomainDTO.Utils.AppendJSONStringValue<BudgetSettings>(_str_.Append(", ").Append("\"budgetSettings\" : "), this.budgetSettings);
        }
    #endregion

    #region DomainType stuff

        /// <summary>
        /// The factory builds an empty Company whose fields keep their C# defaults until
        /// FillFromRawImpl runs.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(Company), "Company", () => new Company(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

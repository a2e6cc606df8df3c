/*
 * Defines data-transfer classes that each hold a few public fields and convert them to and from a
 * raw form and a JSON fragment. Each class has a static DomainType that links the CLR type to a
 * name string and a parameterless factory, and GetDomainType returns that one shared descriptor.
 * ToRawImpl calls the base class first, then writes each own field under a DtoClassesIds key
 * through the given IRawConvertor. FillFromRawImpl reads the fields back in the same order, with
 * the same keys and the same helpers. AddFieldsToJSON appends each own field as a comma-prefixed
 * JSON member to the caller's StringBuilder.
 */
using System;
using System.Linq;
using System.Text;

using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

using DomainDTO;

using DomainExternalResourcePoolNS.DTO;
namespace DomainExternalResourcePoolNS.DTO 
 { 
    /// <summary>
    /// Holds settings kept at company level, such as working days, default buffer, hours per FTE
    /// and creation time, plus maps and repositories of related objects. All of these go through
    /// the raw and JSON paths below, with no computation on them.
    /// </summary>
    public class Company : BusinessElement
    { 
          /// <summary>
          /// The factory lambda returns a new Company whose fields all have their default values:
          /// null references, 0, 0.0 and default(DateTime). The same instance is returned by
          /// GetDomainType for every Company, so the descriptor is shared and never rebuilt.
          /// </summary>
          public static readonly DomainType DomainType = new DomainType(typeof(Company), "Company", () => new Company(), -2);
		public int workingDays; 
		/// <summary>
		/// The map is keyed by int, while timesheetFilters and groupTaskListFilters below are keyed
		/// by string. The key type must stay the same on both the write side and the read side.
		/// </summary>
		public DomainMap<int, ProjectPlanningSummary> projectPlannings; 
		public double defaultProjectBuffer; 
		public DomainMap<int, PhaseType> phaseTypes; 
		public DomainMap<string, TimesheetFilter> timesheetFilters; 
		public DomainMap<string, GroupTaskListFilter> groupTaskListFilters; 
		/// <summary>
		/// Unlike the other Company fields, this one is written and read through the date-specific
		/// helpers AddDateField and GetDateField, not the generic AddField and GetField.
		/// </summary>
		public System.DateTime createdOn; 
		public CalendarRepository calendarRepository; 
		public double workingHoursPerFTE; 
		public LvlConfigurationRepository levelingConfigurationRepository; 
		/// <summary>
		/// The DomainType factory lambda calls this constructor. Any constructor added to the class
		/// must keep it, or the static initializer stops compiling.
		/// </summary>
		public Company() 
		{ 
		} 
		
        /// <summary>
        /// Writes the fields into raw in declaration order, each under its own DtoClassesIds key. A
        /// new field needs a new key and matching lines here, in FillFromRawImpl and in
        /// AddFieldsToJSON, or it is lost on one of the three paths.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base call comes first, so the inherited fields are written before the Company
            // fields. FillFromRawImpl follows the same order on the read side.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.Company_workingDays, workingDays);
            AddField(rawConvertor, raw, DtoClassesIds.Company_projectPlannings, projectPlannings);
            AddField(rawConvertor, raw, DtoClassesIds.Company_defaultProjectBuffer, defaultProjectBuffer);
            AddField(rawConvertor, raw, DtoClassesIds.Company_phaseTypes, phaseTypes);
            AddField(rawConvertor, raw, DtoClassesIds.Company_timesheetFilters, timesheetFilters);
            AddField(rawConvertor, raw, DtoClassesIds.Company_groupTaskListFilters, groupTaskListFilters);
            // The date helper is used here for createdOn. GetDateField at the matching read line
            // must stay paired with it, because reading with a different helper than the one used
            // for writing is not guaranteed to give the value back.
            AddDateField(rawConvertor, raw, DtoClassesIds.Company_createdOn, createdOn);
            AddField(rawConvertor, raw, DtoClassesIds.Company_calendarRepository, calendarRepository);
            AddField(rawConvertor, raw, DtoClassesIds.Company_workingHoursPerFTE, workingHoursPerFTE);
            AddField(rawConvertor, raw, DtoClassesIds.Company_levelingConfigurationRepository, levelingConfigurationRepository);
        }

        /// <summary>
        /// Mirrors ToRawImpl key for key. Each GetField assigns its target through an out
        /// parameter, so a normal return overwrites every listed field and leaves none of its
        /// earlier values behind.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.Company_workingDays, out workingDays);
            GetField(rawConvertor, raw, DtoClassesIds.Company_projectPlannings, out projectPlannings);
            GetField(rawConvertor, raw, DtoClassesIds.Company_defaultProjectBuffer, out defaultProjectBuffer);
            GetField(rawConvertor, raw, DtoClassesIds.Company_phaseTypes, out phaseTypes);
            GetField(rawConvertor, raw, DtoClassesIds.Company_timesheetFilters, out timesheetFilters);
            GetField(rawConvertor, raw, DtoClassesIds.Company_groupTaskListFilters, out groupTaskListFilters);
            // This is the read side of the AddDateField call in ToRawImpl, and it uses the same
            // Company_createdOn key.
            GetDateField(rawConvertor, raw, DtoClassesIds.Company_createdOn, out createdOn);
            GetField(rawConvertor, raw, DtoClassesIds.Company_calendarRepository, out calendarRepository);
            GetField(rawConvertor, raw, DtoClassesIds.Company_workingHoursPerFTE, out workingHoursPerFTE);
            GetField(rawConvertor, raw, DtoClassesIds.Company_levelingConfigurationRepository, out levelingConfigurationRepository);
        }

        /// <summary>
        /// Every member is prefixed with ", ", so the text starts with a comma, and the result is
        /// valid JSON only if the caller has already written an opening brace and at least one
        /// member. It does not call the base implementation, so only the fields declared in Company
        /// are appended here.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // For example, with workingDays = 5 this appends `, "workingDays" : ` followed by
            // whatever Utils.AppendJSONStringValue writes for the int 5.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"workingDays\" : "), workingDays);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectPlannings\" : "), projectPlannings);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultProjectBuffer\" : "), defaultProjectBuffer);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phaseTypes\" : "), phaseTypes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"timesheetFilters\" : "), timesheetFilters);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTaskListFilters\" : "), groupTaskListFilters);
            // In JSON, createdOn passes through the same AppendJSONStringValue call as the other
            // fields, even though the raw form uses the date-specific helpers for it.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarRepository\" : "), calendarRepository);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"workingHoursPerFTE\" : "), workingHoursPerFTE);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"levelingConfigurationRepository\" : "), levelingConfigurationRepository);
        }

        /// <summary>
        /// Returns the static descriptor of this class, not the base one, so code that works
        /// through the base type still sees Company.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Wraps a single System.DateTime. Its raw form uses the generic AddField and GetField, while
    /// DateValueHolder uses the date helpers for the same CLR type.
    /// </summary>
    public class DateTimeValueHolder : ValueHolder
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(DateTimeValueHolder), "DateTimeValueHolder", () => new DateTimeValueHolder(), -2);
		public System.DateTime value; 
		public DateTimeValueHolder() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The DateTime is passed to the generic AddField overload. Changing this to
            // AddDateField without also changing the GetField below would break the pairing of the
            // two sides.
            AddField(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The read side matches the generic AddField used in ToRawImpl.
            GetField(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Emits a single member, so for this class the appended text is `, "value" : ` and
            // then the formatted DateTime.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Holds the same CLR type as DateTimeValueHolder but goes through AddDateField and
    /// GetDateField, so the two holders can store the same DateTime differently in the raw form.
    /// </summary>
    public class DateValueHolder : ValueHolder
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(DateValueHolder), "DateValueHolder", () => new DateValueHolder(), -2);
		public System.DateTime value; 
		public DateValueHolder() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The date-specific write is matched by the GetDateField call in FillFromRawImpl,
            // under the same DateValueHolder_value key.
            AddDateField(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // This call passes the same System.DateTime as DateTimeValueHolder does, so the JSON
            // helper cannot tell the two holders apart. Only the raw form differs between them.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Has no fields of its own, so everything it carries comes from BaseAPIResponse.
    /// </summary>
    public class DeleteExternalProjectResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(DeleteExternalProjectResponse), "DeleteExternalProjectResponse", () => new DeleteExternalProjectResponse(), -2);
		public DeleteExternalProjectResponse() 
		{ 
		} 
		
        /// <summary>
        /// Only delegates to the base class. The override exists so a field added later has a place
        /// to be written.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Appends nothing, so the fragment for this type contains only what the caller wrote
        /// around it.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Adds a single int to the base response. It is 0 until it is assigned or filled from raw.
    /// </summary>
    public class DeleteInternalProjectIdResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(DeleteInternalProjectIdResponse), "DeleteInternalProjectIdResponse", () => new DeleteInternalProjectIdResponse(), -2);
		public int instanceId; 
		public DeleteInternalProjectIdResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The key matches the one in ToRawImpl. If the two keys differ, instanceId is not read
            // back from the entry that was written.
            GetField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, out instanceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), instanceId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Wraps a single double and uses the generic field helpers on both sides.
    /// </summary>
    public class DoubleValueHolder : ValueHolder
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(DoubleValueHolder), "DoubleValueHolder", () => new DoubleValueHolder(), -2);
		/// <summary>
		/// Defaults to 0.0 on a factory-built instance until FillFromRawImpl assigns it.
		/// </summary>
		public double value; 
		public DoubleValueHolder() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Carries a string-to-string map in addition to the fields of BaseAPIRequest. The map is
    /// stored and converted as is, with no checks on keys or values.
    /// </summary>
    public class ElvenixMaintenanceRequest : BaseAPIRequest
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(ElvenixMaintenanceRequest), "ElvenixMaintenanceRequest", () => new ElvenixMaintenanceRequest(), -2);
		/// <summary>
		/// It is null on a new instance, and AddField receives whatever value it holds when
		/// ToRawImpl runs.
		/// </summary>
		public DomainMap<string, string> commands; 
		public ElvenixMaintenanceRequest() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, commands);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, out commands);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"commands\" : "), commands);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Reply to ElvenixMaintenanceRequest, carrying the info back as string key/value pairs.
    /// </summary>
    public class ElvenixMaintenanceResponse : BaseAPIResponse
    { 
          /// <summary>
          /// The response is registered under its own name string, separate from that of the
          /// request. Each class needs a distinct DomainType.
          /// </summary>
          public static readonly DomainType DomainType = new DomainType(typeof(ElvenixMaintenanceResponse), "ElvenixMaintenanceResponse", () => new ElvenixMaintenanceResponse(), -2);
		public DomainMap<string, string> info; 
		public ElvenixMaintenanceResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, info);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The read side matches ElvenixMaintenanceResponse_info from ToRawImpl and replaces
            // whatever map was held before.
            GetField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, out info);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"info\" : "), info);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Has no fields beyond BaseAPIResponse. The overrides below only delegate to the base class or
    /// append nothing.
    /// </summary>
    public class ESMResourceLinkedResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(ESMResourceLinkedResponse), "ESMResourceLinkedResponse", () => new ESMResourceLinkedResponse(), -2);
		public ESMResourceLinkedResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Appends nothing, because the class adds no members of its own.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Extends ESMDataSource with three typed collections and one flag. The collections are
    /// converted whole through AddField and GetField, one key each.
    /// </summary>
    public class ESMResourcePoolDataSource : ESMDataSource
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(ESMResourcePoolDataSource), "ESMResourcePoolDataSource", () => new ESMResourcePoolDataSource(), -2);
		public DomainCollection<ESMResource> resources; 
		public DomainCollection<ESMResourceGroup> groups; 
		public DomainCollection<ESMTeam> teams; 
		/// <summary>
		/// A plain bool, written and read like the other fields. It is false on a factory-built
		/// instance.
		/// </summary>
		public bool allowsResourceInAnyGroup; 
		public ESMResourcePoolDataSource() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, resources);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, groups);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, teams);
            // The flag is written last, and FillFromRawImpl reads it last as well, keeping the two
            // orders the same.
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, allowsResourceInAnyGroup);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, out resources);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, out groups);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, out teams);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, out allowsResourceInAnyGroup);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), resources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), teams);
            // The bool goes through the same AppendJSONStringValue entry point as the collections
            // above it.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allowsResourceInAnyGroup\" : "), allowsResourceInAnyGroup);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Extends ExternalDataSourceDTO with resource and group collections and an int revision. The
    /// base fields are written first in ToRawImpl.
    /// </summary>
    public class ExternalResourcePoolDTO : ExternalDataSourceDTO
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourcePoolDTO), "ExternalResourcePoolDTO", () => new ExternalResourcePoolDTO(), -2);
		public DomainCollection<ExternalResourceDTO> resources; 
		public DomainCollection<ExternalGroupDTO> groups; 
		/// <summary>
		/// An int that is 0 on a new instance. It is stored and loaded as given, and no code here
		/// changes or compares it.
		/// </summary>
		public int revision; 
		public ExternalResourcePoolDTO() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, resources);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, groups);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, revision);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, out resources);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, out groups);
            // The revision is read after the two collections, in the same order used for writing.
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, out revision);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), resources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"revision\" : "), revision);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Wraps one ESMResourcePoolDataSource, so the whole pool travels inside a BaseAPIResponse as a
    /// single field.
    /// </summary>
    public class GetESMResourcePoolResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(GetESMResourcePoolResponse), "GetESMResourcePoolResponse", () => new GetESMResourcePoolResponse(), -2);
		public ESMResourcePoolDataSource resourcePool; 
		public GetESMResourcePoolResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The nested data source is handed to AddField as a single value under one key.
            AddField(rawConvertor, raw, DtoClassesIds.GetESMResourcePoolResponse_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMResourcePoolResponse_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePool\" : "), resourcePool);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Same shape as GetESMResourcePoolResponse, but it carries an ExternalResourcePoolDTO under
    /// its own key.
    /// </summary>
    public class GetExternalResourcePoolResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(GetExternalResourcePoolResponse), "GetExternalResourcePoolResponse", () => new GetExternalResourcePoolResponse(), -2);
		public ExternalResourcePoolDTO resourcePool; 
		public GetExternalResourcePoolResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The read side matches the GetExternalResourcePoolResponse_resourcePool key from
            // ToRawImpl.
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePool\" : "), resourcePool);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Carries two int collections in addition to the base response fields.
    /// </summary>
    public class GetPossibleAssignmentsAPIResponse : BaseAPIResponse
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(GetPossibleAssignmentsAPIResponse), "GetPossibleAssignmentsAPIResponse", () => new GetPossibleAssignmentsAPIResponse(), -2);
		/// <summary>
		/// Both collections hold plain ints and are null on a new instance until FillFromRawImpl or
		/// a caller assigns them.
		/// </summary>
		public DomainCollection<int> users; 
		public DomainCollection<int> groups; 
		public GetPossibleAssignmentsAPIResponse() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, users);
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, groups);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, out users);
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, out groups);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"users\" : "), users);
            // Users come before groups here, matching the order used in ToRawImpl and
            // FillFromRawImpl.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
 
    /// <summary>
    /// Extends GroupTaskListFilterBase with a collection of GroupTaskListAttribute items and one
    /// more member. The base fields are written and read first.
    /// </summary>
    public class GroupTaskListAttributeFilter : GroupTaskListFilterBase
    { 
          public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttributeFilter), "GroupTaskListAttributeFilter", () => new GroupTaskListAttributeFilter(), -2);
		public DomainCollection<GroupTaskListAttribute> attributes; 
		public GroupTaskListFilterOperator op; 
		public GroupTaskListAttributeFilter() 
		{ 
		} 
		
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, attributes);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, out attributes);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, out op);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The attributes collection is emitted first, in the same order as the raw methods.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        /// <summary>
        /// Returns this class's own descriptor, so a filter held through its base type still
        /// reports GroupTaskListAttributeFilter.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } 
} 

/*
 * Defines data carriers for external data sources and their connection parameters, external groups
 * and resources, resource-to-project links, timesheet intervals and phases, each a DomainScalarDTO
 * subclass. Every class registers a static DomainType whose factory lambda gives the domain layer
 * an empty instance to fill. Writing goes through ToRawImpl, which lets the base class write first
 * and then hands each field to the raw convertor under a key from DtoClassesIds. FillFromRawImpl
 * mirrors this with Get calls on the same keys. AddFieldsToJSON appends the same fields as
 * name/value text to a caller-owned StringBuilder, and GetDomainType returns the static descriptor
 * so base-class code can tell which concrete type it holds.
 */
using System;
using System.Linq;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Holds a start time and a collection of doubles; the class sets no rule on how many values
    /// the collection holds.
    /// </summary>
    public class ESMTimesheetInterval : DomainScalarDTO
    {
        /// <summary>
        /// Descriptor shared by every instance: it pairs the CLR type with the name
        /// "ESMTimesheetInterval" and a factory returning a fresh, unfilled object, so a reader can
        /// build the object first and then run FillFromRawImpl on it.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ESMTimesheetInterval), "ESMTimesheetInterval", () => new ESMTimesheetInterval(), -2);
        
        // Public fields
        public DateTime start;
        /// <summary>
        /// The collection is written and read as one field through the generic helpers; a null
        /// value is passed on to the convertor unchanged.
        /// </summary>
        public DomainCollection<double> data;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Each field is tagged with its DtoClassesIds key, and FillFromRawImpl reads the same
            // keys in the same order. Adding a field means adding it here, in FillFromRawImpl, in
            // AddFieldsToJSON and in DtoClassesIds.
            base.ToRawImpl(rawConvertor, raw);
            // start is a DateTime, so it goes through the date-specific helper rather than plain
            // AddField; GetDateField is its counterpart on the read side.
            AddDateField(rawConvertor, raw,DtoClassesIds.ESMTimesheetInterval_start, start);
            // The explicit type arguments select the overload that takes a
            // DomainCollection<double>.
            AddField<TRaw, DomainCollection<double>>(rawConvertor, raw,DtoClassesIds.ESMTimesheetInterval_data, data);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Reads back what ToRawImpl wrote, base part first; each out parameter assigns the
            // field directly, replacing whatever the instance held before.
            base.FillFromRawImpl(rawConvertor, raw);
            GetDateField(rawConvertor, raw,DtoClassesIds.ESMTimesheetInterval_start, out start);
            GetField(rawConvertor, raw,DtoClassesIds.ESMTimesheetInterval_data, out data);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each pair begins with a comma and a quoted key. For example, start emits , "start" :
            // followed by the value as AppendJSONStringValue formats a DateTime. No braces are
            // written here, so the surrounding object text comes from the caller.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"start\" : "), start);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<double>>(_str_.Append(", ").Append("\"data\" : "), data);
        }
        /// <summary>
        /// Returns the static descriptor, letting base-class code recover the concrete type from an
        /// instance.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ESMTimesheetInterval
	
    /// <summary>
    /// Describes one external data source: text identity fields plus a nested parameters object.
    /// Unlike the other classes in this file, its id is a string, not an int.
    /// </summary>
    public class ExternalDataSourceDTO : DomainScalarDTO
    {
        /// <summary>
        /// Registered under the name "ExternalDataSourceDTO". If the class is renamed, this string
        /// does not change with it.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalDataSourceDTO), "ExternalDataSourceDTO", () => new ExternalDataSourceDTO(), -2);
        
        // Public fields
        public string id;
        public string name;
        public string description;
        public string externalSystem;
        /// <summary>
        /// Nested DomainScalarDTO, so converting this object also carries an
        /// ExternalDataSourceParameters through the generic field and JSON helpers.
        /// </summary>
        public ExternalDataSourceParameters parameters;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The four strings use plain AddField. parameters is passed with explicit type
            // arguments because it is a nested DTO.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_id, id);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_name, name);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_description, description);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_externalSystem, externalSystem);
            AddField<TRaw, ExternalDataSourceParameters>(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_parameters, parameters);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_id, out id);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_name, out name);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_description, out description);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_externalSystem, out externalSystem);
            // GetField takes the nested type from the out parameter here, while the ToRawImpl call
            // names it explicitly. If the field's type changes, that write call must be edited by
            // hand.
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceDTO_parameters, out parameters);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalSystem\" : "), externalSystem);
            // The nested object goes to the generic JSON helper with its type spelled out; how it
            // is rendered is up to that helper.
            DomainDTO.Utils.AppendJSONStringValue<ExternalDataSourceParameters>(_str_.Append(", ").Append("\"parameters\" : "), parameters);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ExternalDataSourceDTO
	
    /// <summary>
    /// Connection settings for an external data source: a type enum, a connection string and three
    /// free-form string slots.
    /// </summary>
    public class ExternalDataSourceParameters : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalDataSourceParameters), "ExternalDataSourceParameters", () => new ExternalDataSourceParameters(), -2);
        
        // Public fields
        public ExternalDataSourceType type;
        public string connection;
        /// <summary>
        /// param1 to param3 are plain strings. Nothing in this class checks or interprets them, so
        /// their meaning is set by the code that reads them.
        /// </summary>
        public string param1;
        public string param2;
        public string param3;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // type is an enum and uses AddEnumField here and GetEnumField on the read side.
            // Whatever representation the write helper stores must be accepted back by the read
            // helper.
            AddEnumField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_type, type);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_connection, connection);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param1, param1);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param2, param2);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param3, param3);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The out parameter is typed ExternalDataSourceType, which fixes the enum that
            // GetEnumField converts to.
            GetEnumField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_type, out type);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_connection, out connection);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param1, out param1);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param2, out param2);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalDataSourceParameters_param3, out param3);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The enum goes to the generic JSON helper with its type named; the text written for
            // it comes from that helper.
            DomainDTO.Utils.AppendJSONStringValue<ExternalDataSourceType>(_str_.Append(", ").Append("\"type\" : "), type);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"connection\" : "), connection);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param1\" : "), param1);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param2\" : "), param2);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param3\" : "), param3);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ExternalDataSourceParameters
	
    /// <summary>
    /// External group record with an int id, an external key string, a name, an int link to another
    /// group and several bool flags.
    /// </summary>
    public class ExternalGroupDTO : DomainScalarDTO
    {
        /// <summary>
        /// Same descriptor pattern as the other classes. The name string is what identifies the
        /// type, so renaming the class without editing the string keeps the old registered name.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalGroupDTO), "ExternalGroupDTO", () => new ExternalGroupDTO(), -2);
        
        // Public fields
        public int id;
        public string externalKey;
        public string name;
        public bool isHidden;
        /// <summary>
        /// linkedGroup is a plain int. Nothing here checks that it refers to an existing group, and
        /// it holds 0 until set or filled.
        /// </summary>
        public int linkedGroup;
        public bool hasAssignments;
        public bool hasRelatedAssignments;
        public bool isLocal;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Ints, strings and bools all use AddField, with the overload picked from the argument
            // type. In this file, dates, enums, collections and nested DTOs get separate calls.
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_id, id);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_externalKey, externalKey);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_name, name);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_isHidden, isHidden);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_linkedGroup, linkedGroup);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_hasAssignments, hasAssignments);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, hasRelatedAssignments);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_isLocal, isLocal);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Keys match ToRawImpl one for one. A key added to only one of the two methods leaves
            // that field either absent from the stored form or not read back.
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_id, out id);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_externalKey, out externalKey);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_name, out name);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_isHidden, out isHidden);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_linkedGroup, out linkedGroup);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_hasAssignments, out hasAssignments);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, out hasRelatedAssignments);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalGroupDTO_isLocal, out isLocal);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Value types name their type argument while strings use the plain overload. For
            // example, id 7 and name "Ops" produce , "id" : and then 7 as the int helper formats
            // it, followed by , "name" : and the string value.
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalKey\" : "), externalKey);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isHidden\" : "), isHidden);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"linkedGroup\" : "), linkedGroup);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasAssignments\" : "), hasAssignments);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasRelatedAssignments\" : "), hasRelatedAssignments);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ExternalGroupDTO
	
    /// <summary>
    /// External resource record: identity and contact data, capacity, the groups it belongs to as a
    /// list of int ids, a start and end date, a linked user id and several flags.
    /// </summary>
    public class ExternalResourceDTO : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourceDTO), "ExternalResourceDTO", () => new ExternalResourceDTO(), -2);
        
        // Public fields
        public int id;
        public string externalKey;
        public string name;
        public string email;
        public int capacity;
        /// <summary>
        /// groups is stored as a DomainCollection&lt;int&gt; and written whole through the explicit
        /// generic helpers; a null collection is passed on unchanged.
        /// </summary>
        public DomainCollection<int> groups;
        /// <summary>
        /// startDate and endDate are plain DateTime values. The class does not require startDate to
        /// come before endDate, and before filling, both hold DateTime.MinValue.
        /// </summary>
        public DateTime startDate;
        public DateTime endDate;
        public bool isHidden;
        public int linkedUser;
        public bool hasAssignments;
        public bool isLocal;
        public bool isGeneric;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_id, id);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_externalKey, externalKey);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_name, name);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_email, email);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_capacity, capacity);
            // groups follows the same explicit-type-argument pattern as the other collection and
            // nested fields in this file.
            AddField<TRaw, DomainCollection<int>>(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_groups, groups);
            // Both dates use AddDateField and are read back with GetDateField in the same order.
            AddDateField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_startDate, startDate);
            AddDateField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_endDate, endDate);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isHidden, isHidden);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_linkedUser, linkedUser);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_hasAssignments, hasAssignments);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isLocal, isLocal);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isGeneric, isGeneric);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_id, out id);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_externalKey, out externalKey);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_name, out name);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_email, out email);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_capacity, out capacity);
            // The out parameter's type, DomainCollection<int>, selects the GetField overload, so
            // no type arguments are needed on the read side.
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_groups, out groups);
            GetDateField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_startDate, out startDate);
            GetDateField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_endDate, out endDate);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isHidden, out isHidden);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_linkedUser, out linkedUser);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_hasAssignments, out hasAssignments);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isLocal, out isLocal);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceDTO_isGeneric, out isGeneric);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalKey\" : "), externalKey);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"email\" : "), email);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"capacity\" : "), capacity);
            // The collection is rendered by the generic helper with its element type fixed to int.
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"groups\" : "), groups);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isHidden\" : "), isHidden);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"linkedUser\" : "), linkedUser);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasAssignments\" : "), hasAssignments);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isGeneric\" : "), isGeneric);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ExternalResourceDTO
	
    /// <summary>
    /// Links one resource, identified by an int id, to a ProjectData object carried inside this
    /// one.
    /// </summary>
    public class ExternalResourceExternalProject : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourceExternalProject), "ExternalResourceExternalProject", () => new ExternalResourceExternalProject(), -2);
        
        // Public fields
        public int resourceId;
        /// <summary>
        /// ProjectData is handled through the same generic AddField and GetField calls as the other
        /// nested fields here.
        /// </summary>
        public ProjectData projectData;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw,DtoClassesIds.ExternalResourceExternalProject_resourceId, resourceId);
            AddField<TRaw, ProjectData>(rawConvertor, raw,DtoClassesIds.ExternalResourceExternalProject_projectData, projectData);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceExternalProject_resourceId, out resourceId);
            GetField(rawConvertor, raw,DtoClassesIds.ExternalResourceExternalProject_projectData, out projectData);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"resourceId\" : "), resourceId);
            DomainDTO.Utils.AppendJSONStringValue<ProjectData>(_str_.Append(", ").Append("\"projectData\" : "), projectData);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // ExternalResourceExternalProject
	
    /// <summary>
    /// Phase record holding ids for its project group, type and colour, an enum stage, wish and
    /// original-deadline dates for both start and end, text fields, a business value with its flag,
    /// and an update time.
    /// </summary>
    public class GlobalPhase : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(GlobalPhase), "GlobalPhase", () => new GlobalPhase(), -2);
        
        // Public fields
        public int id;
        public int projectGroupId;
        public int typeId;
        public string name;
        public PhaseStage stage;
        public DateTime startWishDate;
        public DateTime startOriginalDeadline;
        public DateTime endWishDate;
        public DateTime endOriginalDeadline;
        public string description;
        public string shortName;
        public int colorId;
        /// <summary>
        /// hasBusinessValue and businessValue are separate fields. The class does not tie them
        /// together, so businessValue can be nonzero while the flag is false.
        /// </summary>
        public bool hasBusinessValue;
        public int businessValue;
        /// <summary>
        /// updatedOn is written and read with AddField and GetField, not the date helpers used for
        /// the other four dates. Its raw form therefore follows the generic DateTime overload.
        /// </summary>
        public DateTime updatedOn;
        
        // ToRaw
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Fields are written in declaration order. The stage enum goes through AddEnumField,
            // and the four wish and deadline dates go through AddDateField.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_id, id);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_projectGroupId, projectGroupId);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_typeId, typeId);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_name, name);
            AddEnumField(rawConvertor, raw,DtoClassesIds.GlobalPhase_stage, stage);
            AddDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_startWishDate, startWishDate);
            AddDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_startOriginalDeadline, startOriginalDeadline);
            AddDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_endWishDate, endWishDate);
            AddDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_endOriginalDeadline, endOriginalDeadline);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_description, description);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_shortName, shortName);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_colorId, colorId);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_hasBusinessValue, hasBusinessValue);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_businessValue, businessValue);
            AddField(rawConvertor, raw,DtoClassesIds.GlobalPhase_updatedOn, updatedOn);
        }
        // FillFromRaw
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Mirrors ToRawImpl field for field after the base part.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_id, out id);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_projectGroupId, out projectGroupId);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_typeId, out typeId);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_name, out name);
            GetEnumField(rawConvertor, raw,DtoClassesIds.GlobalPhase_stage, out stage);
            GetDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_startWishDate, out startWishDate);
            GetDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_startOriginalDeadline, out startOriginalDeadline);
            GetDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_endWishDate, out endWishDate);
            GetDateField(rawConvertor, raw,DtoClassesIds.GlobalPhase_endOriginalDeadline, out endOriginalDeadline);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_description, out description);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_shortName, out shortName);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_colorId, out colorId);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_hasBusinessValue, out hasBusinessValue);
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_businessValue, out businessValue);
            // Reads updatedOn with GetField to match the AddField used when writing. Moving one
            // side to the date helpers means moving the other side too.
            GetField(rawConvertor, raw,DtoClassesIds.GlobalPhase_updatedOn, out updatedOn);
        }
        
        // Implementation of abstract DomainScalarDTO members
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // JSON output lists the fields in the same order as the raw form. All five dates,
            // including updatedOn, go through the non-generic JSON helper.
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"projectGroupId\" : "), projectGroupId);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"typeId\" : "), typeId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue<PhaseStage>(_str_.Append(", ").Append("\"stage\" : "), stage);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startWishDate\" : "), startWishDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startOriginalDeadline\" : "), startOriginalDeadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endWishDate\" : "), endWishDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endOriginalDeadline\" : "), endOriginalDeadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shortName\" : "), shortName);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"colorId\" : "), colorId);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasBusinessValue\" : "), hasBusinessValue);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"businessValue\" : "), businessValue);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
        }
        /// <summary>
        /// Returns the GlobalPhase descriptor registered in the static field.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    } // GlobalPhase
}

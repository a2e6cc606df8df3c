/*
 * Data transfer objects for external data-source calls: a resource pool, several API requests and
 * responses, and four group-task-list filters. Each class moves its public fields along three
 * paths that must stay in step. ToRawImpl writes the fields into a raw form through an
 * IRawConvertor. FillFromRawImpl reads them back under the same DtoClassesIds keys.
 * AddFieldsToJSON appends them as entries to a JSON text being built. Every raw override calls its
 * base first, so inherited fields travel with the class's own, and each class exposes a static
 * DomainType that GetDomainType returns.
 */
using System.Linq;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Base;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using Evsalin.Domain.Enum;
using Evsalin.Domain.Annotation;
using DomainDTO;
using DomainDataSourceRepositoryNS.DTO;
using DomainExternalDataSourceRepositoryNS.DTO;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Resource pool payload that adds resources, groups and an int revision to whatever
    /// ExternalDataSourceDTO already carries.
    /// </summary>
    public class ExternalResourcePoolDTO : ExternalDataSourceDTO
    {
        /// <summary>
        /// The constructor here does not set this collection, so it stays null until it is assigned
        /// or filled from raw data.
        /// </summary>
        public DomainCollection<ExternalResourceDTO> resources;
        public DomainCollection<ExternalGroupDTO> groups;
        /// <summary>
        /// Plain int that is 0 on a fresh instance, and it is written and read without any
        /// conversion here.
        /// </summary>
        public int revision;
        public ExternalResourcePoolDTO() : base()
        {
        }

        /// <summary>
        /// Writes the inherited fields first, then resources, groups and revision, each under its
        /// own id. A field added here also needs a matching GetField call and a JSON entry, or it
        /// is lost on a round trip or missing from the text.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, resources);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, groups);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, revision);
         }

        /// <summary>
        /// Reads the fields in the same order and under the same ids that ToRawImpl uses. Because
        /// each field is passed as an out argument, GetField must assign it, so every listed field
        /// is replaced rather than kept from before.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, out resources);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, out groups);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, out revision);
         }

        /// <summary>
        /// Each entry begins with ", ", so these fragments only form valid JSON when they follow
        /// earlier content in the builder. The JSON keys are the literal field names, not the
        /// DtoClassesIds used for raw data.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), resources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"revision\" : "), revision);
        }

        /// <summary>
        /// Static, so it is built once when the class is initialized and shared by all instances.
        /// The delegate creates a new, empty instance through the parameterless constructor.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourcePoolDTO), "ExternalResourcePoolDTO", delegate { return new ExternalResourcePoolDTO(); }, -2);

        /// <summary>
        /// Returns this class's own static, so an instance held through a base-class reference
        /// still reports ExternalResourcePoolDTO.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response with no fields of its own, so all of its raw content comes from BaseAPIResponse.
    /// </summary>
    public class FullDeleteProjectAPIResponse : BaseAPIResponse
    {
        public FullDeleteProjectAPIResponse() : base()
        {
        }

        /// <summary>
        /// Only delegates to the base, so the raw form holds exactly the inherited fields.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
         }

        /// <summary>
        /// Mirrors ToRawImpl: only the inherited fields are read.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
         }

        /// <summary>
        /// Appends nothing, so this type contributes no JSON entries of its own.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        /// <summary>
        /// The factory delegate lets a caller holding only the DomainType create an empty response
        /// of this class.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(FullDeleteProjectAPIResponse), "FullDeleteProjectAPIResponse", delegate { return new FullDeleteProjectAPIResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response whose only own field is a collection of AllowedProjectIdsForGroupId entries.
    /// </summary>
    public class GetAllowedProjectIdsForLinkedGroupIdsResponse : BaseAPIResponse
    {
        /// <summary>
        /// Null until it is assigned or filled, because the constructor leaves it unset.
        /// </summary>
        public DomainCollection<AllowedProjectIdsForGroupId> allowedProjectIdsForGroup;
        public GetAllowedProjectIdsForLinkedGroupIdsResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key passed here must equal the one in FillFromRawImpl, or reading back leaves
            // the collection with whatever GetField yields for a missing key.
            AddField(rawConvertor, raw, DtoClassesIds.GetAllowedProjectIdsForLinkedGroupIdsResponse_allowedProjectIdsForGroup, allowedProjectIdsForGroup);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetAllowedProjectIdsForLinkedGroupIdsResponse_allowedProjectIdsForGroup, out allowedProjectIdsForGroup);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The whole collection is handed to AppendJSONStringValue as one value, so the shape
            // of its JSON is decided by that helper.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allowedProjectIdsForGroup\" : "), allowedProjectIdsForGroup);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetAllowedProjectIdsForLinkedGroupIdsResponse), "GetAllowedProjectIdsForLinkedGroupIdsResponse", delegate { return new GetAllowedProjectIdsForLinkedGroupIdsResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Request whose only own field is the string data.
    /// </summary>
    public class GetDefaultProjectSettingsRequest : BaseAPIRequest
    {
        /// <summary>
        /// Null on a fresh instance. Null is passed unchanged to AddField and to the JSON helper.
        /// </summary>
        public string data;
        public GetDefaultProjectSettingsRequest() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Inherited request fields are written first, then data under its own id.
            AddField(rawConvertor, raw, DtoClassesIds.GetDefaultProjectSettingsRequest_data, data);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // GetField assigns data through the out parameter, so any value set before filling is
            // overwritten.
            GetField(rawConvertor, raw, DtoClassesIds.GetDefaultProjectSettingsRequest_data, out data);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Writes data under the key "data", matching the field name rather than the raw id.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"data\" : "), data);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetDefaultProjectSettingsRequest), "GetDefaultProjectSettingsRequest", delegate { return new GetDefaultProjectSettingsRequest(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response that nests one ESMProjectSettings object.
    /// </summary>
    public class GetDefaultProjectSettingsResponse : BaseAPIResponse
    {
        public ESMProjectSettings defaultSettings;
        public GetDefaultProjectSettingsResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The settings object is handed to AddField as a single value. How its own members are
            // written is up to that type and the convertor.
            AddField(rawConvertor, raw, DtoClassesIds.GetDefaultProjectSettingsResponse_defaultSettings, defaultSettings);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the nested settings back under the same id used in ToRawImpl.
            GetField(rawConvertor, raw, DtoClassesIds.GetDefaultProjectSettingsResponse_defaultSettings, out defaultSettings);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends the nested settings under the key "defaultSettings".
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultSettings\" : "), defaultSettings);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetDefaultProjectSettingsResponse), "GetDefaultProjectSettingsResponse", delegate { return new GetDefaultProjectSettingsResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response carrying a string-to-string map of properties.
    /// </summary>
    public class GetDefaultPropertiesResponse : BaseAPIResponse
    {
        public DomainMap<string, string> properties;
        public GetDefaultPropertiesResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The map goes to AddField as one value under the properties id.
            AddField(rawConvertor, raw, DtoClassesIds.GetDefaultPropertiesResponse_properties, properties);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reassigns properties from raw data, replacing any map already held.
            GetField(rawConvertor, raw, DtoClassesIds.GetDefaultPropertiesResponse_properties, out properties);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The map is appended as one value under the key "properties".
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"properties\" : "), properties);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetDefaultPropertiesResponse), "GetDefaultPropertiesResponse", delegate { return new GetDefaultPropertiesResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Request with a single bool flag on top of the inherited request fields.
    /// </summary>
    public class GetExternalInfoRequest : BaseAPIRequest
    {
        /// <summary>
        /// False on a fresh instance, so a request that never sets it still writes false into its
        /// raw form and its JSON.
        /// </summary>
        public bool includeUnderConstructionProjects;
        public GetExternalInfoRequest() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The bool is written as-is under its own id, after the base fields.
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalInfoRequest_includeUnderConstructionProjects, includeUnderConstructionProjects);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // GetField assigns the flag through the out parameter, so whatever was set before
            // filling is replaced.
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalInfoRequest_includeUnderConstructionProjects, out includeUnderConstructionProjects);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Writes the bool under the key "includeUnderConstructionProjects".
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"includeUnderConstructionProjects\" : "), includeUnderConstructionProjects);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetExternalInfoRequest), "GetExternalInfoRequest", delegate { return new GetExternalInfoRequest(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response holding two maps from string to int, one for resource pools and one for projects.
    /// </summary>
    public class GetExternalInfoResponse : BaseAPIResponse
    {
        public DomainMap<string, int> resourcePools;
        public DomainMap<string, int> projects;
        public GetExternalInfoResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Resource pools are written before projects. FillFromRawImpl reads them in the same
            // order with the same ids.
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_resourcePools, resourcePools);
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_projects, projects);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Each map is read under its own id, so swapping the two ids here would silently
            // exchange their contents.
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_resourcePools, out resourcePools);
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_projects, out projects);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The JSON entries follow the same order as the raw fields, each keyed by its field
            // name.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePools\" : "), resourcePools);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projects\" : "), projects);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetExternalInfoResponse), "GetExternalInfoResponse", delegate { return new GetExternalInfoResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response that wraps a whole ExternalResourcePoolDTO, so its raw form nests that pool's
    /// resources, groups and revision.
    /// </summary>
    public class GetExternalResourcePoolResponse : BaseAPIResponse
    {
        public ExternalResourcePoolDTO resourcePool;
        public GetExternalResourcePoolResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The nested pool is passed to AddField as one value, and its own ToRawImpl decides
            // what goes inside.
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, resourcePool);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the nested pool back under the id used when writing.
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, out resourcePool);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends the pool as one value under the key "resourcePool".
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePool\" : "), resourcePool);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetExternalResourcePoolResponse), "GetExternalResourcePoolResponse", delegate { return new GetExternalResourcePoolResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response with two int collections, users and groups.
    /// </summary>
    public class GetPossibleAssignmentsAPIResponse : BaseAPIResponse
    {
        public DomainCollection<int> users;
        public DomainCollection<int> groups;
        public GetPossibleAssignmentsAPIResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Users are written before groups, and each has its own id, so the two collections
            // cannot be confused on reading.
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, users);
            AddField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, groups);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the two collections in the order they were written, assigning each through an
            // out parameter.
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_users, out users);
            GetField(rawConvertor, raw, DtoClassesIds.GetPossibleAssignmentsAPIResponse_groups, out groups);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends users first, then groups, each as one value.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"users\" : "), users);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetPossibleAssignmentsAPIResponse), "GetPossibleAssignmentsAPIResponse", delegate { return new GetPossibleAssignmentsAPIResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Response whose only own field is a PublicSettings object.
    /// </summary>
    public class GetPublicSettingsResponse : BaseAPIResponse
    {
        public PublicSettings publicSettings;
        public GetPublicSettingsResponse() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The settings object is written as one value under its own id.
            AddField(rawConvertor, raw, DtoClassesIds.GetPublicSettingsResponse_publicSettings, publicSettings);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the settings back under the matching id.
            GetField(rawConvertor, raw, DtoClassesIds.GetPublicSettingsResponse_publicSettings, out publicSettings);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"publicSettings\" : "), publicSettings);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GetPublicSettingsResponse), "GetPublicSettingsResponse", delegate { return new GetPublicSettingsResponse(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// One of four filters derived from GroupTaskListFilterBase. This one pairs a collection of
    /// GroupTaskListAttribute with a GroupTaskListFilterOperator.
    /// </summary>
    public class GroupTaskListAttributeFilter : GroupTaskListFilterBase
    {
        public DomainCollection<GroupTaskListAttribute> attributes;
        /// <summary>
        /// An enum field, so it holds the enum's zero value on a fresh instance unless it is set.
        /// </summary>
        public GroupTaskListFilterOperator op;
        public GroupTaskListAttributeFilter() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, attributes);
            // Enum fields use AddEnumField instead of AddField. FillFromRawImpl must use
            // GetEnumField for the same id to read them back.
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, op);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, out attributes);
            // Reads attributes with GetField and op with GetEnumField, mirroring the writes in
            // ToRawImpl.
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, out op);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            // The enum op is passed to the same JSON helper as the collection, so how it is
            // rendered is up to that helper.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttributeFilter), "GroupTaskListAttributeFilter", delegate { return new GroupTaskListAttributeFilter(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Filter over a collection of int ids, combined with the same operator enum as the attribute
    /// filter.
    /// </summary>
    public class GroupTaskListIdsFilter : GroupTaskListFilterBase
    {
        public DomainCollection<int> ids;
        public GroupTaskListFilterOperator op;
        public GroupTaskListIdsFilter() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, ids);
            // The ids go through AddField and the operator through AddEnumField, each under its
            // own id.
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, op);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, out ids);
            // Reading mirrors writing: GetField for ids, GetEnumField for op.
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, out op);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), ids);
            // Appends op after ids, following the order used for raw data.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListIdsFilter), "GroupTaskListIdsFilter", delegate { return new GroupTaskListIdsFilter(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Filter over a collection of phase strings with an operator.
    /// </summary>
    public class GroupTaskListPhaseFilter : GroupTaskListFilterBase
    {
        public DomainCollection<string> phases;
        public GroupTaskListFilterOperator op;
        public GroupTaskListPhaseFilter() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The phases collection is written before the operator, matching the read order below.
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, phases);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, op);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads phases and then the operator enum, each under its own id.
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, out phases);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, out op);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends phases and then op as JSON entries keyed by their field names.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), phases);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListPhaseFilter), "GroupTaskListPhaseFilter", delegate { return new GroupTaskListPhaseFilter(); }, -2);

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}
namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Priority filter that compares against a single double through a
    /// GroupTaskListPriorityFilterCondition, instead of a collection and an operator.
    /// </summary>
    public class GroupTaskListPriorityFilter : GroupTaskListFilterBase
    {
        /// <summary>
        /// 0.0 on a fresh instance, so a filter whose value is never set still carries 0.
        /// </summary>
        public double value;
        public GroupTaskListPriorityFilterCondition condition;
        public GroupTaskListPriorityFilter() : base()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The double goes through AddField and the condition enum through AddEnumField.
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, value);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, condition);
         }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Both fields are assigned through out parameters, value by GetField and condition by
            // GetEnumField.
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, out value);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, out condition);
         }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The double and the enum are appended under the keys "value" and "condition".
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);
        }

        /// <summary>
        /// Registers this filter's type and name, with a delegate that creates an empty filter.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListPriorityFilter), "GroupTaskListPriorityFilter", delegate { return new GroupTaskListPriorityFilter(); }, -2);

        /// <summary>
        /// Returns this class's static, so the filter reports its own type and not that of
        /// GroupTaskListFilterBase.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
 
    }
}

using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Response carrying one external resource pool; base fields are written and read before this
    /// type's own field in every conversion.
    /// </summary>
    public class GetExternalResourcePoolResponse : BaseAPIResponse
    {
        public ExternalResourcePoolDTO resourcePool;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields go first so the raw form of the shared response header matches what the
            // base reader expects.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads by the same field id used in ToRawImpl; changing either id alone would leave
            // the field unfilled on read.
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolResponse_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each field is prefixed with a comma, so the base JSON writer must already have
            // emitted at least one member before this runs.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePool\" : "), resourcePool);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Registers the type name and a parameterless factory so raw data can be turned back into
        /// this class; the name string must match the class name used for lookup.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetExternalResourcePoolResponse), "GetExternalResourcePoolResponse", () => new GetExternalResourcePoolResponse(), -2);
    }

    /// <summary>
    /// Request for tasks in a resource pool that the caller may not yet see, scoped to one internal
    /// project and its data source.
    /// </summary>
    public class GetUnpermitedTasksRequest : BaseAPIRequest
    {
        public string resourcepoolId;
        public ESMProjectsDataSource projectDataSource;
        public int internalProjectId;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_resourcepoolId, resourcepoolId);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_projectDataSource, projectDataSource);
            // The project id is an int, so an unset request sends zero rather than an absent
            // value.
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_internalProjectId, internalProjectId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_resourcepoolId, out resourcepoolId);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_projectDataSource, out projectDataSource);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksRequest_internalProjectId, out internalProjectId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcepoolId\" : "), resourcepoolId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSource\" : "), projectDataSource);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetUnpermitedTasksRequest), "GetUnpermitedTasksRequest", () => new GetUnpermitedTasksRequest(), -2);
    }

    /// <summary>
    /// Full response for unpermitted tasks, including the resources that could replace each
    /// resource and the group each possible resource belongs to.
    /// </summary>
    public class GetUnpermitedTasksResponse : BaseAPIResponse
    {
        public string projectId;
        public DomainMap<ESMResource, string> resources;
        public DomainCollection<ESMStep> steps;
        /// <summary>
        /// Keyed by resource id as a string, each entry lists the string ids of resources that may
        /// stand in for it.
        /// </summary>
        public DomainMap<string, DomainCollection<string>> possibleResourcesForResource;
        /// <summary>
        /// Maps a possible resource id to its group id; ids here are expected to match those listed
        /// in possibleResourcesForResource.
        /// </summary>
        public DomainMap<string, string> groupsForPossibleResources;
        /// <summary>
        /// Both flags are plain bools, so a missing value reads back as false and the user is
        /// treated as not allowed.
        /// </summary>
        public bool isUserAllowedToSuggestResources;
        public bool isUserAllowedToManageProject;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Write order here mirrors the read order in FillFromRawImpl; keep the two lists
            // aligned when adding a field.
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_projectId, projectId);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_resources, resources);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_steps, steps);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_possibleResourcesForResource, possibleResourcesForResource);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_groupsForPossibleResources, groupsForPossibleResources);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_isUserAllowedToSuggestResources, isUserAllowedToSuggestResources);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_isUserAllowedToManageProject, isUserAllowedToManageProject);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_projectId, out projectId);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_resources, out resources);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_steps, out steps);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_possibleResourcesForResource, out possibleResourcesForResource);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_groupsForPossibleResources, out groupsForPossibleResources);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_isUserAllowedToSuggestResources, out isUserAllowedToSuggestResources);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksResponse_isUserAllowedToManageProject, out isUserAllowedToManageProject);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), resources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"steps\" : "), steps);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"possibleResourcesForResource\" : "), possibleResourcesForResource);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupsForPossibleResources\" : "), groupsForPossibleResources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUserAllowedToSuggestResources\" : "), isUserAllowedToSuggestResources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUserAllowedToManageProject\" : "), isUserAllowedToManageProject);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetUnpermitedTasksResponse), "GetUnpermitedTasksResponse", () => new GetUnpermitedTasksResponse(), -2);
    }

    /// <summary>
    /// Lookup of external resource pools and projects, each keyed by a string name or id and mapped
    /// to an int.
    /// </summary>
    public class GetExternalInfoResponse : BaseAPIResponse
    {
        public DomainMap<string, int> resourcePools;
        public DomainMap<string, int> projects;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_resourcePools, resourcePools);
            AddField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_projects, projects);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_resourcePools, out resourcePools);
            GetField(rawConvertor, raw, DtoClassesIds.GetExternalInfoResponse_projects, out projects);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePools\" : "), resourcePools);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projects\" : "), projects);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetExternalInfoResponse), "GetExternalInfoResponse", () => new GetExternalInfoResponse(), -2);
    }
}

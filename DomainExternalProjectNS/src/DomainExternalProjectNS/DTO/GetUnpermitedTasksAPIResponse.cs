using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// API form of the unpermitted tasks answer; unlike GetUnpermitedTasksResponse it holds ISMStep
    /// items and carries no project id or replacement maps.
    /// </summary>
    public class GetUnpermitedTasksAPIResponse : BaseAPIResponse
    {
        /// <summary>
        /// Holds ISMStep, not ESMStep, so raw data from GetUnpermitedTasksResponse cannot be read
        /// into this field.
        /// </summary>
        public DomainCollection<ISMStep> steps;
        public bool isUserAllowedToSuggestResources;
        public bool isUserAllowedToManageProject;
        /// <summary>
        /// Keyed by resource object, mapped to a string; the key type must convert to raw form for
        /// the map to round-trip.
        /// </summary>
        public DomainMap<ESMResource, string> resources;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Field order differs from GetUnpermitedTasksResponse; since fields are read by id,
            // only the ids, not the order, must match between write and read.
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_steps, steps);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_isUserAllowedToSuggestResources, isUserAllowedToSuggestResources);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_isUserAllowedToManageProject, isUserAllowedToManageProject);
            AddField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_resources, resources);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_steps, out steps);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_isUserAllowedToSuggestResources, out isUserAllowedToSuggestResources);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_isUserAllowedToManageProject, out isUserAllowedToManageProject);
            GetField(rawConvertor, raw, DtoClassesIds.GetUnpermitedTasksAPIResponse_resources, out resources);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"steps\" : "), steps);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUserAllowedToSuggestResources\" : "), isUserAllowedToSuggestResources);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUserAllowedToManageProject\" : "), isUserAllowedToManageProject);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), resources);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetUnpermitedTasksAPIResponse), "GetUnpermitedTasksAPIResponse", () => new GetUnpermitedTasksAPIResponse(), -2);
    }
}

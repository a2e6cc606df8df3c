/*
 * Response that returns a DomainCollection of ProjectGroupDTO on top of the base update response.
 * The projectGroups field is written to raw form, read back from raw form and added to JSON under
 * a single name and key. In each of the three methods the base class handles its part first.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class CreateProjectGroupsAPIResponse : BaseBusinessElementUpdateResponse
    {
        public DomainCollection<ProjectGroupDTO> projectGroups;

        public static readonly new DomainType DomainType = new DomainType(typeof(CreateProjectGroupsAPIResponse), "CreateProjectGroupsAPIResponse", () => new CreateProjectGroupsAPIResponse(), -2);

        public CreateProjectGroupsAPIResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Uses a key of its own, distinct from the single-group key in
            // CreateProjectGroupAPIResponse, so the two responses never share a field id.
            // FillFromRawImpl must read with this same key.
            AddField(rawConvertor, raw, DtoClassesIds.CreateProjectGroupsAPIResponse_projectGroups, projectGroups);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Fills the public field through out, so a reused instance has its previous collection
            // replaced.
            GetField(rawConvertor, raw, DtoClassesIds.CreateProjectGroupsAPIResponse_projectGroups, out projectGroups);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Adds the collection as one JSON member after a comma. The formatting of its elements
            // is delegated to AppendJSONStringValue.
            _str_.Append(", ").Append("\"projectGroups\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, projectGroups);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Response that returns one ProjectGroupDTO on top of the base update response. ToRawImpl writes
 * the base fields and then projectGroup under its DtoClassesIds key. FillFromRawImpl reads
 * projectGroup back under that same key, and AddFieldsToJSON appends it as a named JSON member.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class CreateProjectGroupAPIResponse : BaseBusinessElementUpdateResponse
    {
        public ProjectGroupDTO projectGroup;

        public static readonly new DomainType DomainType = new DomainType(typeof(CreateProjectGroupAPIResponse), "CreateProjectGroupAPIResponse", () => new CreateProjectGroupAPIResponse(), -2);

        public CreateProjectGroupAPIResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key must be the same one FillFromRawImpl uses, so that writing and reading refer
            // to one field. The base fields are written before this call.
            AddField(rawConvertor, raw, DtoClassesIds.CreateProjectGroupAPIResponse_projectGroup, projectGroup);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The out argument writes directly into the public projectGroup field, replacing
            // whatever it held before.
            GetField(rawConvertor, raw, DtoClassesIds.CreateProjectGroupAPIResponse_projectGroup, out projectGroup);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The member opens with a comma separator, so it is written to follow members already
            // in the builder. How the DTO value is rendered is left to AppendJSONStringValue.
            _str_.Append(", ").Append("\"projectGroup\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, projectGroup);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Response carrying one integer, instanceId, on top of the BaseAPIResponse fields. ToRawImpl
 * writes the base fields and then instanceId, and FillFromRawImpl reads them back in the same
 * order under the same id. AddFieldsToJSON renders the value as an "instanceId" entry. Instances
 * are created empty through the DomainType factory and then filled.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class DeleteInternalProjectIdResponse : BaseAPIResponse
    {
        //attributes
        public int instanceId;

        public DeleteInternalProjectIdResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, out instanceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each entry is prefixed with ", ", so this text is meant to follow content that is
            // already in the builder.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DeleteInternalProjectIdResponse),
            nameof(DeleteInternalProjectIdResponse),
            () => new DeleteInternalProjectIdResponse(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

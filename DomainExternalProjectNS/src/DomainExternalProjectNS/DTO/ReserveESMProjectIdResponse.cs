/*
 * A response that adds one integer, instanceId, to the base response and moves it to and from the
 * raw storage form and JSON. Base fields are handled first in both raw methods, then instanceId
 * under its own field id.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReserveESMProjectIdResponse : BaseAPIResponse
    {
        public int instanceId;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // An instanceId that was never assigned is stored as 0, the int default.
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdResponse_instanceId, instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdResponse_instanceId, out instanceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Only instanceId is appended here, after a leading comma.
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"instanceId\" : "), instanceId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReserveESMProjectIdResponse), "ReserveESMProjectIdResponse", () => { return new ReserveESMProjectIdResponse(); }, -2);
    }
}

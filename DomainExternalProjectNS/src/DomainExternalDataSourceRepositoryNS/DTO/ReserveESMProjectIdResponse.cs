/*
 * Holds the instanceId of a response and moves it between the object, a raw form through
 * IRawConvertor, and JSON text. In each direction the base response's fields are handled first,
 * then instanceId under its own DtoClassesIds key.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class ReserveESMProjectIdResponse : BaseAPIResponse
    {
		public int instanceId;

        public ReserveESMProjectIdResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdResponse_instanceId, this.instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdResponse_instanceId, out this.instanceId);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// Registers this type: the delegate builds an empty instance through the parameterless
		/// constructor. The new modifier hides the DomainType inherited from the base class, so
		/// GetDomainType reports this subclass.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.ReserveESMProjectIdResponse), "ReserveESMProjectIdResponse", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.ReserveESMProjectIdResponse(); }, -2);
    }
}

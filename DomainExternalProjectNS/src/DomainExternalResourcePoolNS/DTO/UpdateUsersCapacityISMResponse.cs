/*
 * Response to a users' capacity ISM update that adds no fields to BaseResourcePoolUpdateResponse.
 * Raw conversion in both directions goes entirely to the base. The class mainly provides a
 * distinct DomainType for this response.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UpdateUsersCapacityISMResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Hides the inherited descriptor. The factory builds an empty instance through the public
        /// constructor.
        /// </summary>
        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateUsersCapacityISMResponse), "UpdateUsersCapacityISMResponse", () => new UpdateUsersCapacityISMResponse(), -2);

        public UpdateUsersCapacityISMResponse()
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
        /// Empty because there are no fields to add beyond the base JSON members.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

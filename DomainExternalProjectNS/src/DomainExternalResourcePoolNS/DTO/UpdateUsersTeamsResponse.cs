/*
 * Response to a users' teams update with no fields beyond BaseResourcePoolUpdateResponse.
 * Serialization in both directions is handled by the base, and GetDomainType returns this class's
 * own descriptor.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UpdateUsersTeamsResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Uses new to hide the base descriptor. The factory returns an empty
        /// UpdateUsersTeamsResponse.
        /// </summary>
        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateUsersTeamsResponse), "UpdateUsersTeamsResponse", () => new UpdateUsersTeamsResponse(), -2);

        public UpdateUsersTeamsResponse()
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
        /// Nothing is appended, so the JSON is whatever the base produces.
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

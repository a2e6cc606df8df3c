/*
 * A response with no fields of its own. Raw conversion only defers to BaseAPIResponse and the JSON
 * override adds nothing, so the payload is whatever the base class carries.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TryLinkSSOUsersRequestResponse : BaseAPIResponse
    {
        /// <summary>
        /// Registers the class by type and name, with a factory returning a fresh empty instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TryLinkSSOUsersRequestResponse), "TryLinkSSOUsersRequestResponse", () => new TryLinkSSOUsersRequestResponse(), -2);

        public TryLinkSSOUsersRequestResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * A response that adds no fields to BaseAPIResponse. ToRawImpl and FillFromRawImpl just call the
 * base, AddFieldsToJSON writes nothing, and GetDomainType returns the type registered below.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UnhideExternalResourceResponse : BaseAPIResponse
    {
        /// <summary>
        /// With no fields of its own, this registration is all that sets the class apart from other
        /// BaseAPIResponse types.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(UnhideExternalResourceResponse), "UnhideExternalResourceResponse", () => new UnhideExternalResourceResponse(), -2);

        public UnhideExternalResourceResponse() { }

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

/*
 * A reply type that carries nothing beyond BaseAPIResponse. Both raw methods only call the base
 * versions, and the JSON override is empty.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UnlinkExternalResourceResponse : BaseAPIResponse
    {
        /// <summary>
        /// Only this registration, with its type, name and empty-instance factory, distinguishes
        /// this reply from the other field-less responses.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(UnlinkExternalResourceResponse), "UnlinkExternalResourceResponse", () => new UnlinkExternalResourceResponse(), -2);

        public UnlinkExternalResourceResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Adds no entries, so no leading comma is written.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * A reply type with no fields beyond BaseAPIResponse. Raw conversion passes straight to the base
 * versions, and the JSON override contributes nothing.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UnlinkExternalResourcesForUserResponse : BaseAPIResponse
    {
        /// <summary>
        /// Registers the class by type and name, with a factory returning a new empty instance;
        /// GetDomainType hands this registration back.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(UnlinkExternalResourcesForUserResponse), "UnlinkExternalResourcesForUserResponse", () => new UnlinkExternalResourcesForUserResponse(), -2);

        public UnlinkExternalResourcesForUserResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Empty body, so the JSON text shows only what the base class writes.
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

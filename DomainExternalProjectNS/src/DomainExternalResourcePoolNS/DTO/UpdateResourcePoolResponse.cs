/*
 * A reply type that adds no fields to BaseAPIResponse. Both raw methods defer to the base
 * versions, and the JSON override writes nothing.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UpdateResourcePoolResponse : BaseAPIResponse
    {
        /// <summary>
        /// This registration, by type and name with a factory for an empty instance, is the only
        /// thing that sets this reply apart.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(UpdateResourcePoolResponse), "UpdateResourcePoolResponse", () => new UpdateResourcePoolResponse(), -2);

        public UpdateResourcePoolResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Empty, so no comma-prefixed entry is added.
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

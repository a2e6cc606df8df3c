/*
 * A reply type with no fields of its own over BaseAPIResponse. The raw overrides just call the
 * base, and the JSON override is empty.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UpdateUserNotesResponse : BaseAPIResponse
    {
        /// <summary>
        /// Identity comes from this registration, which GetDomainType returns; its factory builds
        /// an empty instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(UpdateUserNotesResponse), "UpdateUserNotesResponse", () => new UpdateUserNotesResponse(), -2);

        public UpdateUserNotesResponse() { }

        /// <summary>
        /// Only base fields are written, and FillFromRawImpl reads only those back.
        /// </summary>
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

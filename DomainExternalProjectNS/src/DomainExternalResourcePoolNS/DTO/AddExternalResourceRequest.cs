/*
 * A request type with no fields of its own. Its raw overrides only defer to the base class and its
 * JSON override adds nothing, so its content comes wholly from BaseExternalResourcePoolRequest and
 * its identity from the registered DomainType.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class AddExternalResourceRequest : BaseExternalResourcePoolRequest
    {
        public static readonly DomainType DomainType = new DomainType(typeof(AddExternalResourceRequest), "AddExternalResourceRequest", () => new AddExternalResourceRequest(), -2);

        public AddExternalResourceRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Writes nothing, so the JSON text holds only what the base class produces.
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

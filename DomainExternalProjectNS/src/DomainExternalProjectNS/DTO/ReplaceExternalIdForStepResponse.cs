/*
 * Response with no fields of its own. Raw conversion only calls the base response, and
 * AddFieldsToJSON is empty.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReplaceExternalIdForStepResponse : BaseAPIResponse
    {

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Descriptor holding the type, its name and a factory that returns a new empty response.
        /// It is created once, when the class is first initialized.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReplaceExternalIdForStepResponse), "ReplaceExternalIdForStepResponse", () => { return new ReplaceExternalIdForStepResponse(); }, -2);
    }
}

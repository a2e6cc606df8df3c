/*
 * Response with no fields of its own. Conversion to raw form and back is left entirely to the base
 * response, and nothing is added to JSON.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class RemoveProjectAPIResponse : BaseAPIResponse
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
        /// GetDomainType returns this one static descriptor, so every instance reports the same
        /// type name and factory.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(RemoveProjectAPIResponse), "RemoveProjectAPIResponse", () => { return new RemoveProjectAPIResponse(); }, -2);
    }
}

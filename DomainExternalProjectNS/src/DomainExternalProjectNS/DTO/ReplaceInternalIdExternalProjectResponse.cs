/*
 * Response with no fields of its own. Raw storage conversion only calls the base response, and
 * AddFieldsToJSON contributes nothing to the JSON text.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReplaceInternalIdExternalProjectResponse : BaseAPIResponse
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
        /// The factory lambda creates an empty response. GetDomainType returns this same static
        /// descriptor for all instances.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReplaceInternalIdExternalProjectResponse), "ReplaceInternalIdExternalProjectResponse", () => { return new ReplaceInternalIdExternalProjectResponse(); }, -2);
    }
}

/*
 * Empty API response: it declares no fields, its raw methods only call the base response, and its
 * JSON override writes no members.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class RemoveLinkFromExternalProjectResponse : BaseAPIResponse
    {

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        /// <summary>
        /// Left empty, so the JSON holds only what the caller writes. Adding a field needs a line
        /// here and the matching lines in ToRawImpl and FillFromRawImpl.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(RemoveLinkFromExternalProjectResponse), "RemoveLinkFromExternalProjectResponse", () => { return new RemoveLinkFromExternalProjectResponse(); }, -2);
    }
}

/*
 * A response type with no fields of its own. Raw conversion only delegates to the base response,
 * and AddFieldsToJSON adds nothing.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class RemoveConnectionResponse : BaseAPIResponse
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
        /// The shared descriptor records the type, its name and a factory that creates an empty
        /// instance. GetDomainType hands it out for each instance.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(RemoveConnectionResponse), "RemoveConnectionResponse", () => { return new RemoveConnectionResponse(); }, -2);
    }
}

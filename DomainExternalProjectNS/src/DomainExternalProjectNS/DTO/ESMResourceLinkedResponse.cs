/*
 * Response type with no fields of its own, so raw writing and filling go straight to
 * BaseAPIResponse and the JSON hook adds nothing. Its DomainType supplies the type name and a
 * factory for empty instances.
 */
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class ESMResourceLinkedResponse : BaseAPIResponse
    {
        public ESMResourceLinkedResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        /// <summary>
        /// No fields of its own, so nothing is appended after the base entries.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMResourceLinkedResponse),
            nameof(ESMResourceLinkedResponse),
            () => new ESMResourceLinkedResponse(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

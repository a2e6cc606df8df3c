/*
 * Request type with no fields of its own, so serialization and filling are handed entirely to
 * BaseAPIRequest and its JSON hook adds nothing. It still has its own DomainType, whose factory
 * creates an empty instance that the raw convertor can then fill.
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
    public class DeleteExternalProjectRequest : BaseAPIRequest
    {
        public DeleteExternalProjectRequest()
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
        /// Empty because the class declares no fields of its own to append.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DeleteExternalProjectRequest),
            nameof(DeleteExternalProjectRequest),
            () => new DeleteExternalProjectRequest(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

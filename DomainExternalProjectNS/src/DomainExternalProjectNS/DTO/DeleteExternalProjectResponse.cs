/*
 * Response type with no fields beyond BaseAPIResponse, so every raw write and read is delegated to
 * the base class and the JSON hook appends nothing. Its static DomainType gives the type its own
 * name and a factory for the empty instances used when building it from raw data.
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
    public class DeleteExternalProjectResponse : BaseAPIResponse
    {
        public DeleteExternalProjectResponse()
        {
        }

        /// <summary>
        /// Only the base fields are written, so there is nothing for FillFromRawImpl to read back
        /// beyond them.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DeleteExternalProjectResponse),
            nameof(DeleteExternalProjectResponse),
            () => new DeleteExternalProjectResponse(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Response that adds a string-to-string map named info to the BaseAPIResponse fields, laid out
 * like the commands map of ElvenixMaintenanceRequest. Base fields go first when writing and
 * reading, then info under its own id. AddFieldsToJSON appends the map as an "info" entry.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class ElvenixMaintenanceResponse : BaseAPIResponse
    {
        //attributes
        public DomainMap<string, string> info;

        public ElvenixMaintenanceResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, info);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, out info);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"info\" : "), this.info);
        }

        /// <summary>
        /// Registers the response's name and a factory that returns an empty instance, which
        /// FillFromRawImpl then fills.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(
            typeof(ElvenixMaintenanceResponse),
            nameof(ElvenixMaintenanceResponse),
            () => new ElvenixMaintenanceResponse(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

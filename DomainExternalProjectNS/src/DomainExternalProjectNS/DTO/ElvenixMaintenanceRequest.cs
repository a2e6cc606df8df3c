/*
 * Request carrying a string-to-string map named commands, added to the BaseAPIRequest fields. The
 * map is written after the base fields and read back under the same id through the typed overload.
 * It is appended to JSON as a single "commands" entry.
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
    public class ElvenixMaintenanceRequest : BaseAPIRequest
    {
        //attributes
        public DomainMap<string, string> commands;

        public ElvenixMaintenanceRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, commands);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, out commands);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The whole map goes to AppendJSONStringValue as one value, so its JSON shape depends
            // on how that helper handles DomainMap.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"commands\" : "), this.commands);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ElvenixMaintenanceRequest),
            nameof(ElvenixMaintenanceRequest),
            () => new ElvenixMaintenanceRequest(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

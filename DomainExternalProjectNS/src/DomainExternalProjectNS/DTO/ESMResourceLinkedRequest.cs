/*
 * Request describing one resource link, made of a string esmResourceId and three integers:
 * externalResourceId, linkedResourceId and instanceId. The four fields are written after the
 * BaseAPIRequest fields and read back in the same order with matching ids, and the JSON hook
 * appends them in that order too. ESMResourcesLinkedRequest holds a collection of these, so the
 * same field layout applies to each item of such a batch.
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
    public class ESMResourceLinkedRequest : BaseAPIRequest
    {
        //attributes
        public string esmResourceId;
        public int externalResourceId;
        public int linkedResourceId;
        /// <summary>
        /// The batch type ESMResourcesLinkedRequest also has an instanceId, so a single item and
        /// its batch each carry their own value.
        /// </summary>
        public int instanceId;

        public ESMResourceLinkedRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // Raw keys come from DtoClassesIds constants, not from the C# field names, so renaming
            // a field leaves the raw key unchanged, but changing a constant changes it.
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_esmResourceId, esmResourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_externalResourceId, externalResourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_linkedResourceId, linkedResourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_instanceId, instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_esmResourceId, out esmResourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_externalResourceId, out externalResourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_linkedResourceId, out linkedResourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourceLinkedRequest_instanceId, out instanceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"esmResourceId\" : "), this.esmResourceId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourceId\" : "), this.externalResourceId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"linkedResourceId\" : "), this.linkedResourceId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMResourceLinkedRequest),
            nameof(ESMResourceLinkedRequest),
            () => new ESMResourceLinkedRequest(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

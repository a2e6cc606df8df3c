/*
 * Batch request holding a DomainCollection of ESMResourceLinkedRequest items and one instanceId
 * for the whole batch. The base request fields are written first, then the collection, then the
 * id, and filling reads them back in that order. Each item in the collection is itself an
 * ESMResourceLinkedRequest with its own fields.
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
    public class ESMResourcesLinkedRequest : BaseAPIRequest
    {
        //attributes
        public DomainCollection<ESMResourceLinkedRequest> requests;
        /// <summary>
        /// This value is separate from the instanceId inside each item, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        public int instanceId;

        public ESMResourcesLinkedRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, DomainCollection<ESMResourceLinkedRequest>>(rawConvertor, raw, DtoClassesIds.ESMResourcesLinkedRequest_requests, requests);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcesLinkedRequest_instanceId, instanceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, DomainCollection<ESMResourceLinkedRequest>>(rawConvertor, raw, DtoClassesIds.ESMResourcesLinkedRequest_requests, out requests);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcesLinkedRequest_instanceId, out instanceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The collection is appended as one value, so how its items appear depends on how
            // AppendJSONStringValue handles DomainCollection.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"requests\" : "), this.requests);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMResourcesLinkedRequest),
            nameof(ESMResourcesLinkedRequest),
            () => new ESMResourcesLinkedRequest(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

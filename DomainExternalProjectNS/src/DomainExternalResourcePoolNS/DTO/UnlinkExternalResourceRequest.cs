/*
 * Request that names a resource and an external resource as a pair of integers, on top of
 * BaseExternalResourcePoolRequest. Raw serialization writes the base fields and then resourceId
 * and externalResourceId under separate DtoClassesIds keys. Filling reads them back with the same
 * keys, and the JSON text lists both after the base members.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UnlinkExternalResourceRequest : BaseExternalResourcePoolRequest
    {
        /// <summary>
        /// Both ids are plain Int32 values with no check on them here. Either one stays 0 if it is
        /// never set.
        /// </summary>
        public Int32 resourceId;
        public Int32 externalResourceId;

        public static readonly new DomainType DomainType = new DomainType(typeof(UnlinkExternalResourceRequest), "UnlinkExternalResourceRequest", () => new UnlinkExternalResourceRequest(), -2);

        public UnlinkExternalResourceRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The two keys are specific to this class. UnlinkExternalResourcesForUserRequest uses
            // its own key for its resourceId, so the two types do not share ids.
            AddField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourceRequest_resourceId, resourceId);
            AddField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourceRequest_externalResourceId, externalResourceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads the fields in the order they were written, and each key matches its
            // counterpart in ToRawImpl.
            GetField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourceRequest_resourceId, out resourceId);
            GetField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourceRequest_externalResourceId, out externalResourceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // With resourceId 7 and externalResourceId 31, this appends `, "resourceId" : ` with
            // 7, then `, "externalResourceId" : ` with 31, each rendered by AppendJSONStringValue.
            _str_.Append(", ").Append("\"resourceId\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, resourceId);
            _str_.Append(", ").Append("\"externalResourceId\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, externalResourceId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

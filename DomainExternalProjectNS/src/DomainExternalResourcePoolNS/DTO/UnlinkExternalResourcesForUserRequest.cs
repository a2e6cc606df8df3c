/*
 * Request that carries a single resourceId on top of BaseExternalResourcePoolRequest. The id moves
 * to raw form and back under one DtoClassesIds key and is listed as one JSON member. Unlike
 * UnlinkExternalResourceRequest, it does not name any external resource.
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
    public class UnlinkExternalResourcesForUserRequest : BaseExternalResourcePoolRequest
    {
        public Int32 resourceId;

        public static readonly new DomainType DomainType = new DomainType(typeof(UnlinkExternalResourcesForUserRequest), "UnlinkExternalResourcesForUserRequest", () => new UnlinkExternalResourcesForUserRequest(), -2);

        public UnlinkExternalResourcesForUserRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the base fields. The key must match the one FillFromRawImpl reads.
            AddField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourcesForUserRequest_resourceId, resourceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Writes into the public field through out, replacing any earlier value.
            GetField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourcesForUserRequest_resourceId, out resourceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // For resourceId 7, this appends `, "resourceId" : ` followed by 7 as
            // AppendJSONStringValue renders it.
            _str_.Append(", ").Append("\"resourceId\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, resourceId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

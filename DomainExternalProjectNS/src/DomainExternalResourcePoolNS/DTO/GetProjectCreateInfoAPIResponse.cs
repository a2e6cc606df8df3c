/*
 * Response that returns two integers, projectId and projectColorId, beside the base update
 * response fields. ToRawImpl writes the base fields and then each integer under its own
 * DtoClassesIds key. FillFromRawImpl reads the integers back in the same order using the same
 * keys, and AddFieldsToJSON emits them as two named members.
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
    public class GetProjectCreateInfoAPIResponse : BaseBusinessElementUpdateResponse
    {
        /// <summary>
        /// Int32 value fields default to 0 until a fill or an assignment sets them.
        /// </summary>
        public Int32 projectId;
        public Int32 projectColorId;

        public static readonly new DomainType DomainType = new DomainType(typeof(GetProjectCreateInfoAPIResponse), "GetProjectCreateInfoAPIResponse", () => new GetProjectCreateInfoAPIResponse(), -2);

        public GetProjectCreateInfoAPIResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Each field has a distinct id. A field added later needs its own id, written here and
            // read in FillFromRawImpl.
            AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, projectId);
            AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, projectColorId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The out arguments write directly into the public fields. The ids must match the ones
            // used in ToRawImpl for the values to round-trip.
            GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, out projectId);
            GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, out projectColorId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // For projectId 12 and projectColorId 4, the builder gains `, "projectId" : ` followed
            // by 12 as AppendJSONStringValue renders it, then `, "projectColorId" : ` followed by
            // 4.
            _str_.Append(", ").Append("\"projectId\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, projectId);
            _str_.Append(", ").Append("\"projectColorId\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, projectColorId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

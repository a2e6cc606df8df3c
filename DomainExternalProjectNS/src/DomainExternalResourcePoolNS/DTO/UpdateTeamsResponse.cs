/*
 * Response that returns a team id mapping on top of BaseResourcePoolUpdateResponse. The
 * teamMapping field is written to raw form and read back under one DtoClassesIds key, and it is
 * rendered as one JSON member. Its DomainMap<Int32, Int32> type has its own generic descriptor.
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
    public class UpdateTeamsResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Map of Resource Pool Team ID -> ExempliPlan Team ID
        /// </summary>
        public DomainMap<Int32, Int32> teamMapping;

        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateTeamsResponse), "UpdateTeamsResponse", () => new UpdateTeamsResponse(), -2);

        public UpdateTeamsResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Written after the base response fields. The key must match the one in
            // FillFromRawImpl.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, teamMapping);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Replaces the whole map reference through out. It does not merge entries into an
            // existing map.
            GetField(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, out teamMapping);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The map is rendered as a single member. AppendJSONStringValue decides how its key
            // and value pairs appear.
            _str_.Append(", ").Append("\"teamMapping\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, teamMapping);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

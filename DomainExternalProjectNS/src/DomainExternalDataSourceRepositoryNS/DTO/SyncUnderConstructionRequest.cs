/*
 * Pairs a businessElementId with a DomainCollection of underConstructionIds as an API request. The
 * request is written to a raw form through IRawConvertor, restored from it, and appended to JSON
 * text. Both raw methods call the base request first and then handle the integer before the
 * collection, under DtoClassesIds keys.
 */
using Evsalin.Domain.Object;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class SyncUnderConstructionRequest : BaseAPIRequest
    {
		public int                 businessElementId;
		/// <summary>
		/// Stays null after construction, since the constructor leaves it unset; GetField assigns
		/// it when the request is filled.
		/// </summary>
		public DomainCollection<int> underConstructionIds;

        public SyncUnderConstructionRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.SyncUnderConstructionRequest_businessElementId, this.businessElementId);
            AddField(rawConvertor, raw, DtoClassesIds.SyncUnderConstructionRequest_underConstructionIds, this.underConstructionIds);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.SyncUnderConstructionRequest_businessElementId, out this.businessElementId);
            // Because the value comes back through an out parameter, any earlier collection is
            // replaced, not merged, when the request is filled.
            GetField(rawConvertor, raw, DtoClassesIds.SyncUnderConstructionRequest_underConstructionIds, out this.underConstructionIds);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessElementId\" : "), this.businessElementId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"underConstructionIds\" : "), this.underConstructionIds);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// The delegate returns a fresh empty instance built by the parameterless constructor.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.SyncUnderConstructionRequest), "SyncUnderConstructionRequest", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.SyncUnderConstructionRequest(); }, -2);
    }
}

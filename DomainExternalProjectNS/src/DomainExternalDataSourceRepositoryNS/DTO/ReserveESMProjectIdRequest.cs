/*
 * Holds a projectDataSourceId string and an internalProjectId integer as a request object. The
 * object can be written to a raw form through IRawConvertor, read back from it, and appended to
 * JSON text. ToRawImpl and FillFromRawImpl each handle the base request's fields first and then
 * these two fields, keyed by DtoClassesIds constants, so both methods must name the same keys for
 * a round trip to restore the values.
 */
using System;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class ReserveESMProjectIdRequest : BaseAPIRequest
    {
		public String projectDataSourceId;
		public int    internalProjectId;

        public ReserveESMProjectIdRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdRequest_projectDataSourceId, this.projectDataSourceId);
            AddField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdRequest_internalProjectId, this.internalProjectId);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdRequest_projectDataSourceId, out this.projectDataSourceId);
            GetField(rawConvertor, raw, DtoClassesIds.ReserveESMProjectIdRequest_internalProjectId, out this.internalProjectId);
        }

        /// <summary>
        /// Each entry starts with ", ", so this output must follow content already in the builder.
        /// The quoted JSON keys are literals, separate from the DtoClassesIds keys used for raw
        /// storage, so renaming a field means editing both places.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSourceId\" : "), this.projectDataSourceId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), this.internalProjectId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.ReserveESMProjectIdRequest), "ReserveESMProjectIdRequest", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.ReserveESMProjectIdRequest(); }, -2);
    }
}

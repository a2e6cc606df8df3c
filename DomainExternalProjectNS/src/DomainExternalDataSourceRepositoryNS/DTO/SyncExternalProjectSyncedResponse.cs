/*
 * Has the same fields as SyncExternalProjectResponse, updates and fileInfo, but registers under
 * its own type name and writes its raw fields under its own DtoClassesIds constants. Raw
 * conversion through IRawConvertor, and output to JSON text, handle the base response fields
 * before these two.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class SyncExternalProjectSyncedResponse : BaseAPIResponse
    {
		public ESMProjectStepsUpdate updates;
		public ESMFileInfo           fileInfo;

        public SyncExternalProjectSyncedResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Uses this class's own DtoClassesIds constants. Copying code from
            // SyncExternalProjectResponse without switching the constant names would store the
            // values under the other class's keys.
            AddField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_updates, this.updates);
            AddField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_fileInfo, this.fileInfo);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_updates, out this.updates);
            GetField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_fileInfo, out this.fileInfo);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updates\" : "), this.updates);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), this.fileInfo);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// The name string passed here is registered for this type alone, apart from the one used
		/// by SyncExternalProjectResponse.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.SyncExternalProjectSyncedResponse), "SyncExternalProjectSyncedResponse", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.SyncExternalProjectSyncedResponse(); }, -2);
    }
}

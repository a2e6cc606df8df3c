/*
 * Carries an ESMProjectStepsUpdate and an ESMFileInfo as an API response. It writes them to a raw
 * form through IRawConvertor, reads them back, and appends them to JSON text. Each direction
 * handles the base response fields first, then updates and fileInfo under their DtoClassesIds
 * keys.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class SyncExternalProjectResponse : BaseAPIResponse
    {
		public ESMProjectStepsUpdate updates;
		public ESMFileInfo           fileInfo;

        public SyncExternalProjectResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_updates, this.updates);
            AddField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_fileInfo, this.fileInfo);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The read order matches the write order in ToRawImpl: base fields, then updates, then
            // fileInfo. Keep the two lists in step when adding a member.
            GetField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_updates, out this.updates);
            GetField(rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_fileInfo, out this.fileInfo);
        }

        /// <summary>
        /// The JSON keys are literal strings, so renaming either field leaves the JSON output
        /// unchanged unless these literals are edited too.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updates\" : "), this.updates);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), this.fileInfo);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.SyncExternalProjectResponse), "SyncExternalProjectResponse", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.SyncExternalProjectResponse(); }, -2);
    }
}

/*
 * Identifies a stored file by a UUID string and an integer version, and copies both to and from a
 * raw form and into JSON text, always in the order fileUUID then version.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMFileInfo : DomainScalarDTO {
		public string fileUUID;
		/// <summary>
		/// An int, so an instance that was never filled holds version 0 rather than an empty value.
		/// </summary>
		public int version;

		public ESMFileInfo() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_fileUUID, fileUUID);
			AddField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_version, version);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_fileUUID, out fileUUID);
			// Uses the same key as ToRawImpl, so the pair written there is the pair read back
			// here.
			GetField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_version, out version);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileUUID\" : "), fileUUID);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"version\" : "), version);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMFileInfo), "ESMFileInfo",
			() => new ESMFileInfo(), -2);
	}
}

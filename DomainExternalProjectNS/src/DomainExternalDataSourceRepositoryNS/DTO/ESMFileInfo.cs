/*
 * Pairs a file identifier string with an integer version and converts both to a raw storage
 * record, back from it, and to a JSON fragment, after the base class members.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMFileInfo : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public string fileUUID;
		/// <summary>
		/// Value type, so it is 0 on a new instance until set or loaded; nothing here checks that
		/// it is positive or increasing.
		/// </summary>
		public int version;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_fileUUID, fileUUID);
			AddField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_version, version);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_fileUUID, out fileUUID);
			GetField(rawConvertor, raw, DtoClassesIds.ESMFileInfo_version, out version);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"fileUUID\" : ").AppendJSONStringValue(fileUUID);
			_str_.Append(", ").Append("\"version\" : ").AppendJSONStringValue(version);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMFileInfo), "ESMFileInfo", () => new ESMFileInfo(), -2);
		#endregion // domain type
	}
}

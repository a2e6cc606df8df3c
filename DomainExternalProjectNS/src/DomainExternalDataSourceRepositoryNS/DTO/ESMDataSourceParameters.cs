/*
 * Holds the settings of an external data source and converts them to a raw storage record, back
 * from it, and to a JSON fragment. The settings are a type value from the ExternalDataSourceType
 * enum, a connection string and three generic string parameters. The enum goes through the
 * dedicated AddEnumField and GetEnumField helpers, while the strings use the plain ones. A new
 * member must use the matching helper pair and the same key in both raw methods.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMDataSourceParameters : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public ExternalDataSourceType type;
		public string connection;
		/// <summary>
		/// param1 to param3 carry no typed meaning here; each is a string stored and read under its
		/// own key.
		/// </summary>
		public string param1;
		public string param2;
		public string param3;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// The enum member is written with the enum-specific helper, and FillFromRawImpl reads
			// it back with GetEnumField under the same key.
			AddEnumField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_type, type);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_connection, connection);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param1, param1);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param2, param2);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param3, param3);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetEnumField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_type, out type);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_connection, out connection);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param1, out param1);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param2, out param2);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param3, out param3);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// The enum value is passed to AppendJSONStringValue directly, so its JSON form depends
			// on how that helper handles enums.
			_str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue(type);
			_str_.Append(", ").Append("\"connection\" : ").AppendJSONStringValue(connection);
			_str_.Append(", ").Append("\"param1\" : ").AppendJSONStringValue(param1);
			_str_.Append(", ").Append("\"param2\" : ").AppendJSONStringValue(param2);
			_str_.Append(", ").Append("\"param3\" : ").AppendJSONStringValue(param3);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMDataSourceParameters), "ESMDataSourceParameters", () => new ESMDataSourceParameters(), -2);
		#endregion // domain type
	}
}

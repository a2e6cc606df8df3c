/*
 * Carries the settings of an external data source: a value of the ExternalDataSourceType enum, a
 * connection string, and three free-form string parameters whose meaning this class does not fix.
 * ESMDataSource holds one of these in its parameters field, so it is written and read as a nested
 * part of that object. The three methods list the fields in the same order and under matching
 * DtoClassesIds keys.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMDataSourceParameters : DomainScalarDTO {
		public ExternalDataSourceType type;
		public string connection;
		public string param1;
		public string param2;
		public string param3;

		public ESMDataSourceParameters() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The enum goes through AddEnumField with its type named, not through the plain
			// AddField used for the strings.
			AddEnumField<TRaw, ExternalDataSourceType>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_type, type);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_connection, connection);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param1, param1);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param2, param2);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param3, param3);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// GetEnumField is read with the same type argument and key as the AddEnumField call,
			// so both directions treat type alike.
			GetEnumField<TRaw, ExternalDataSourceType>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_type, out type);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_connection, out connection);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param1, out param1);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param2, out param2);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param3, out param3);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			// The JSON writer receives the enum value itself, and Utils.AppendJSONStringValue
			// decides how it is rendered.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"connection\" : "), connection);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param1\" : "), param1);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param2\" : "), param2);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"param3\" : "), param3);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMDataSourceParameters), "ESMDataSourceParameters",
			() => new ESMDataSourceParameters(), -2);
	}
}

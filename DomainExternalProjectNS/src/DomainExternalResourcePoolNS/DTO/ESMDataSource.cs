/*
 * Describes a data source by id, unique key, name and description, and keeps its connection
 * settings in a nested ESMDataSourceParameters object. Values reach and leave the object only
 * through the raw converter and the JSON writer. Each method handles the fields in the same order,
 * and the base class runs its own step before the fields here. An instance made by the
 * parameterless constructor has every field null until FillFromRawImpl or a caller sets it.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMDataSource : DomainScalarDTO {
		public string id;
		public string uniqueKey;
		public string name;
		public string description;
		public ESMDataSourceParameters parameters;

		public ESMDataSource() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, uniqueKey);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, description);
			// The nested parameters object is passed to the generic AddField overload, with its
			// type named explicitly.
			AddField<TRaw, ESMDataSourceParameters>(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, parameters);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, out uniqueKey);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, out description);
			// Reads back under the same key that ToRawImpl writes, replacing whatever parameters
			// object the field held before.
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, out parameters);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"uniqueKey\" : "), uniqueKey);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parameters\" : "), parameters);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMDataSource), "ESMDataSource",
			() => new ESMDataSource(), -2);
	}
}

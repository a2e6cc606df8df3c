/*
 * Describes an external data source by id, name, description and an externalSystem string, and
 * keeps its settings in a nested ExternalDataSourceParameters object. Its shape is close to
 * ESMDataSource, but it has no uniqueKey, adds externalSystem, nests a different parameters type,
 * and keys its fields under its own DtoClassesIds entries. All three methods list the fields in
 * one order after the base step.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ExternalDataSourceDTO : DomainScalarDTO {
		public string id;
		public string name;
		public string description;
		public string externalSystem;
		public ExternalDataSourceParameters parameters;

		public ExternalDataSourceDTO() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_description, description);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_externalSystem, externalSystem);
			// parameters is passed to the generic AddField overload with its type named
			// explicitly, as nested objects are elsewhere in these DTOs.
			AddField<TRaw, ExternalDataSourceParameters>(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_parameters, parameters);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_description, out description);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_externalSystem, out externalSystem);
			// Reads each key that ToRawImpl writes. A new field needs its key in both lists and an
			// entry in AddFieldsToJSON.
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceDTO_parameters, out parameters);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalSystem\" : "), externalSystem);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parameters\" : "), parameters);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		/// <summary>
		/// The factory lambda builds an empty instance through the public parameterless
		/// constructor, and the name string repeats the class name.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ExternalDataSourceDTO), "ExternalDataSourceDTO",
			() => new ExternalDataSourceDTO(), -2);
	}
}

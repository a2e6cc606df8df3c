/*
 * Describes one external data source by id, unique key, name and description, plus a nested
 * ESMDataSourceParameters object. It converts these to a raw storage record, back from it, and to
 * a JSON fragment. The nested parameters object is passed whole to the same AddField, GetField and
 * AppendJSONStringValue helpers as the string members.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMDataSource : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public string id;
		/// <summary>
		/// Kept separate from id. Both are stored under their own keys, and nothing here checks
		/// that either is set or unique.
		/// </summary>
		public string uniqueKey;
		public string name;
		public string description;
		public ESMDataSourceParameters parameters;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, uniqueKey);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, description);
			AddField(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, parameters);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_uniqueKey, out uniqueKey);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_description, out description);
			// Replaces parameters with the value read under its key, so an object assigned before
			// loading is not kept.
			GetField(rawConvertor, raw, DtoClassesIds.ESMDataSource_parameters, out parameters);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
			_str_.Append(", ").Append("\"uniqueKey\" : ").AppendJSONStringValue(uniqueKey);
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
			_str_.Append(", ").Append("\"description\" : ").AppendJSONStringValue(description);
			_str_.Append(", ").Append("\"parameters\" : ").AppendJSONStringValue(parameters);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMDataSource), "ESMDataSource", () => new ESMDataSource(), -2);
		#endregion // domain type
	}
}

/*
 * Holds budget lookup settings, four flags and two strings, and converts them to a raw storage
 * record, back from it, and to a JSON fragment. Every member is written and read under its own
 * DtoClassesIds key after the base class members. Each member is appended to JSON with a leading
 * comma separator. On a new instance the flags default to false and the strings to null, and no
 * check links identifier to identifierValue.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMBudgetSettings : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// The flags go through the same AddField and GetField helpers as the strings; no enum or
		/// date variant is used in this class.
		/// </summary>
		public bool enabled;
		public bool autoUpdate;
		public string identifier;
		public string identifierValue;
		public bool useRelated;
		public bool searchInParent;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_enabled, enabled);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_autoUpdate, autoUpdate);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifier, identifier);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifierValue, identifierValue);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_useRelated, useRelated);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_searchInParent, searchInParent);
		}
		
		/// <summary>
		/// Reads with the same keys that ToRawImpl writes. A member with no GetField line here
		/// would keep its previous value after loading.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_enabled, out enabled);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_autoUpdate, out autoUpdate);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifier, out identifier);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifierValue, out identifierValue);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_useRelated, out useRelated);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_searchInParent, out searchInParent);
		}

		/// <summary>
		/// The booleans go through the same AppendJSONStringValue calls as the strings, so those
		/// helpers decide how each type is rendered.
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"enabled\" : ").AppendJSONStringValue(enabled);
			_str_.Append(", ").Append("\"autoUpdate\" : ").AppendJSONStringValue(autoUpdate);
			_str_.Append(", ").Append("\"identifier\" : ").AppendJSONStringValue(identifier);
			_str_.Append(", ").Append("\"identifierValue\" : ").AppendJSONStringValue(identifierValue);
			_str_.Append(", ").Append("\"useRelated\" : ").AppendJSONStringValue(useRelated);
			_str_.Append(", ").Append("\"searchInParent\" : ").AppendJSONStringValue(searchInParent);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMBudgetSettings), "ESMBudgetSettings", () => new ESMBudgetSettings(), -2);
		#endregion // domain type
	}
}

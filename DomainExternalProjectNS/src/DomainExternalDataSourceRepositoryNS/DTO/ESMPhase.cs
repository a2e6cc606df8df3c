/*
 * Describes one phase with identity strings, a stage from the ESMPhaseStage enum, start and end
 * dates, a type and a description. It converts these to a raw storage record, back from it, and to
 * a JSON fragment. Each member type has its own helper pair: the enum uses AddEnumField and
 * GetEnumField, the two DateTime values use AddDateField and GetDateField, and the strings use the
 * plain ones.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMPhase : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public string id;
		public string name;
		public ESMPhaseStage stage;
		/// <summary>
		/// DateTime is a value type, so both dates default to DateTime.MinValue until set or
		/// loaded; nothing here requires startDate to come before endDate.
		/// </summary>
		public System.DateTime startDate;
		public System.DateTime endDate;
		/// <summary>
		/// A plain string, separate from the stage enum; no set of allowed values is enforced here.
		/// </summary>
		public string type;
		public string description;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMPhase_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMPhase_name, name);
			AddEnumField(rawConvertor, raw, DtoClassesIds.ESMPhase_stage, stage);
			// The dates use the date-specific helper, and FillFromRawImpl reads them back with the
			// matching GetDateField under the same keys.
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMPhase_startDate, startDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMPhase_endDate, endDate);
			AddField(rawConvertor, raw, DtoClassesIds.ESMPhase_type, type);
			AddField(rawConvertor, raw, DtoClassesIds.ESMPhase_description, description);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMPhase_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMPhase_name, out name);
			GetEnumField(rawConvertor, raw, DtoClassesIds.ESMPhase_stage, out stage);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMPhase_startDate, out startDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMPhase_endDate, out endDate);
			GetField(rawConvertor, raw, DtoClassesIds.ESMPhase_type, out type);
			GetField(rawConvertor, raw, DtoClassesIds.ESMPhase_description, out description);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
			_str_.Append(", ").Append("\"stage\" : ").AppendJSONStringValue(stage);
			_str_.Append(", ").Append("\"startDate\" : ").AppendJSONStringValue(startDate);
			_str_.Append(", ").Append("\"endDate\" : ").AppendJSONStringValue(endDate);
			_str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue(type);
			_str_.Append(", ").Append("\"description\" : ").AppendJSONStringValue(description);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMPhase), "ESMPhase", () => new ESMPhase(), -2);
		#endregion // domain type
	}
}

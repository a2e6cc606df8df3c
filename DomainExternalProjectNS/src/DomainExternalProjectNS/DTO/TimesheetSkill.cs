/*
 * Defines a data object with three integers (skill, minLevel, maxLevel) that it writes to a raw
 * form, reads back, and renders as JSON text. In both raw directions the inherited fields are
 * handled first, then each of these fields under its own DtoClassesIds key.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class TimesheetSkill: DomainScalarDTO  {
	public int skill;
	public int minLevel;
	public int maxLevel;
	public TimesheetSkill() {
	}

	/// <summary>
	/// Adding a field means changing this method, FillFromRawImpl and AddFieldsToJSON together, and
	/// adding a matching DtoClassesIds key.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, skill);
		AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, minLevel);
		AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, maxLevel);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, out skill);
		GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, out minLevel);
		GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, out maxLevel);
	}

	protected override void AddFieldsToJSON(StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), minLevel);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), maxLevel);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	/// <summary>
	/// One descriptor is shared by all instances; its factory builds an empty object that
	/// FillFromRawImpl then fills.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(TimesheetSkill), "TimesheetSkill", () => new TimesheetSkill(), -2);
}
}

/*
 * Describes a skill requirement in a timesheet as three ints: a skill number and a minimum and a
 * maximum level. The three go to the raw form after the base scalar fields, are read back in the
 * same order under matching ids, and are appended to a JSON fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class TimesheetSkill : DomainScalarDTO
{

/// <summary>
/// Defaults to 0 on a fresh instance, as both levels do.
/// </summary>
public int skill;

/// <summary>
/// Nothing here checks that minLevel is not above maxLevel; a pair such as 5 and 2 is carried
/// exactly as given.
/// </summary>
public int minLevel;

public int maxLevel;

public TimesheetSkill()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, this.skill);
			this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, this.minLevel);
			this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, this.maxLevel);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_skill, out this.skill);
			this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_minLevel, out this.minLevel);
			this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkill_maxLevel, out this.maxLevel);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), this.minLevel);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), this.maxLevel);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(TimesheetSkill), "TimesheetSkill", () => new TimesheetSkill(), -2);
}
}

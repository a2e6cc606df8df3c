/*
 * Bundles the parts of a timesheet filter: project, step, resource and worklog filters plus an
 * expanded level. ToRawImpl writes them after the base scalar fields, and FillFromRawImpl reads
 * them back under matching DtoClassesIds keys. AddFieldsToJSON appends all five in the same order.
 * Only the worklog filter goes through the enum variants of the field helpers.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class TimesheetFilterValue : DomainScalarDTO
{

public TimesheetProjectFilter project;

public TimesheetStepFilter step;

public TimesheetResourceFilter resource;

/// <summary>
/// Written with AddEnumField and read with GetEnumField, unlike the other four fields, so its write
/// and read calls must stay the same kind of helper.
/// </summary>
public TimesheetWorklogFilter workLog;

public TimesheetExpandedLevel expandedLevel;

public TimesheetFilterValue()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project, this.project);
			this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step, this.step);
			this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource, this.resource);
			this.AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog, this.workLog);
			this.AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel, this.expandedLevel);

            }


/// <summary>
/// Reads the five fields in the order ToRawImpl wrote them, each under the same id, once the base
/// fields are filled.
/// </summary>
protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project, out this.project);
			this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step, out this.step);
			this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource, out this.resource);
			this.GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog, out this.workLog);
			this.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel, out this.expandedLevel);

            }

/// <summary>
/// Unlike the raw passes, the JSON hook uses the same helper for workLog as for the other fields.
/// </summary>
protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"project\" : "), this.project);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"step\" : "), this.step);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resource\" : "), this.resource);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"workLog\" : "), this.workLog);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"expandedLevel\" : "), this.expandedLevel);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(TimesheetFilterValue), "TimesheetFilterValue", () => new TimesheetFilterValue(), -2);
}
}

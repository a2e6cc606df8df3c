/*
 * Groups the pieces of a timesheet filter: nested project, step and resource filter DTOs, a
 * worklog setting handled as an enum, and a nested expanded-level DTO. ToRawImpl writes base
 * fields and then each piece under its own DtoClassesIds key, and FillFromRawImpl reads them back
 * in the same order. AddFieldsToJSON prints them in declaration order.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class TimesheetFilterValue : DomainScalarDTO
    {
        /// <summary>
        /// The project, step and resource members are nested DTO references, each null until set or
        /// filled, and each passed whole to the typed helpers.
        /// </summary>
        public TimesheetProjectFilter project;
        public TimesheetStepFilter step;
        public TimesheetResourceFilter resource;
        /// <summary>
        /// Although its type name matches the other filters, this member goes through AddEnumField
        /// and GetEnumField, so it is an enum value rather than a nested DTO.
        /// </summary>
        public TimesheetWorklogFilter workLog;
        /// <summary>
        /// A nested TimesheetExpandedLevel whose own flag and levels travel inside this single
        /// field.
        /// </summary>
        public TimesheetExpandedLevel expandedLevel;


        public TimesheetFilterValue()
        {
        }

        /// <summary>
        /// Nested members use the two-type-argument AddField, and workLog uses AddEnumField. Each
        /// write must keep its helper kind matched in FillFromRawImpl.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, TimesheetProjectFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project, project);
            AddField<TRaw, TimesheetStepFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step, step);
            AddField<TRaw, TimesheetResourceFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource, resource);
            AddEnumField<TRaw, TimesheetWorklogFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog, workLog);
            AddField<TRaw, TimesheetExpandedLevel>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel, expandedLevel);

        }


        /// <summary>
        /// Reads the members back under the keys used by ToRawImpl. The enum member is read through
        /// GetEnumField to mirror the write.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, TimesheetProjectFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project,  out project);
            GetField<TRaw, TimesheetStepFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step,  out step);
            GetField<TRaw, TimesheetResourceFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource,  out resource);
            GetEnumField<TRaw, TimesheetWorklogFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog,  out workLog);
            GetField<TRaw, TimesheetExpandedLevel>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel,  out expandedLevel);

        }

        /// <summary>
        /// Every pair begins with ", ". Each member, enum or nested, goes through the typed
        /// AppendJSONStringValue overload.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<TimesheetProjectFilter>(_str_.Append(", ").Append("\"project\" : "), project);
            Utils.AppendJSONStringValue<TimesheetStepFilter>(_str_.Append(", ").Append("\"step\" : "), step);
            Utils.AppendJSONStringValue<TimesheetResourceFilter>(_str_.Append(", ").Append("\"resource\" : "), resource);
            Utils.AppendJSONStringValue<TimesheetWorklogFilter>(_str_.Append(", ").Append("\"workLog\" : "), workLog);
            Utils.AppendJSONStringValue<TimesheetExpandedLevel>(_str_.Append(", ").Append("\"expandedLevel\" : "), expandedLevel);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda returns an instance whose nested members are null and whose workLog
        /// is the zero-valued enum.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilterValue), "TimesheetFilterValue", () => { return new TimesheetFilterValue(); }, -2 );
    }    
}

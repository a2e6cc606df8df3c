/*
 * A filter element that pairs a list of TimesheetSkill values with a TimesheetFilterOperator. Both
 * are written to and read from the raw form after the base class step, and both are shown in JSON
 * text.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TimesheetSkillFilter : TimesheetFilterElement
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetSkillFilter), "TimesheetSkillFilter", () => new TimesheetSkillFilter(), -2);
        public DomainCollection<TimesheetSkill> skills;
        public TimesheetFilterOperator op;

        public TimesheetSkillFilter() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, skills);
            // op is an enum, so it goes through AddEnumField, and FillFromRawImpl reads it back
            // with GetEnumField under the same key.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, out skills);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, out op);
        }

        /// <summary>
        /// Both entries start with a comma and space so they follow what the builder already holds.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Pairs a DomainCollection of TimesheetSkill values with a TimesheetFilterOperator as a
 * TimesheetFilterElement subclass. It has the same layout as TimesheetAttributeFilter but its own
 * DtoClassesIds keys and registered name. Raw conversion handles the base fields first, then the
 * collection through AddField and GetField, then op through the enum-specific pair.
 */
using Evsalin.Domain.Object;
using DomainDTO;
using MigrationExternalDataSourceRepositoryNS.BLL;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetSkillFilter : TimesheetFilterElement
    {

		public DomainCollection<TimesheetSkill> skills;
		public TimesheetFilterOperator          op;

        public TimesheetSkillFilter()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, this.skills);
            // The operator key here is TimesheetSkillFilter_op, not the attribute filter's
            // constant; both this write and the read below must name it.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, this.op);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, out this.skills);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, out this.op);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), this.skills);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), this.op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// The registered name matches the class name, and the delegate returns an empty instance
		/// through the parameterless constructor.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.TimesheetSkillFilter), "TimesheetSkillFilter", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.TimesheetSkillFilter(); }, -2);

    }
}

/*
 * Describes a filter made of a DomainCollection of TimesheetAttribute values combined with a
 * TimesheetFilterOperator, as a TimesheetFilterElement subclass. It can be stored in a raw form
 * through IRawConvertor, read back, and appended to JSON text. The collection goes through
 * AddField and GetField, while op goes through the AddEnumField and GetEnumField pair, each after
 * the base class's fields.
 */
using Evsalin.Domain.Object;
using DomainDTO;
using MigrationExternalDataSourceRepositoryNS.BLL;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetAttributeFilter : TimesheetFilterElement
    {

		public DomainCollection<TimesheetAttribute> attributes;
		public TimesheetFilterOperator              op;

        public TimesheetAttributeFilter()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, this.attributes);
            // op is written with AddEnumField, and the read side uses GetEnumField with the same
            // DtoClassesIds key. The two calls must stay paired.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, this.op);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, out this.attributes);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, out this.op);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), this.attributes);
            // Both members go through the same JSON helper, and each is prefixed with ", " after
            // whatever the builder already holds.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), this.op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.TimesheetAttributeFilter), "TimesheetAttributeFilter", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.TimesheetAttributeFilter(); }, -2);
    }
}

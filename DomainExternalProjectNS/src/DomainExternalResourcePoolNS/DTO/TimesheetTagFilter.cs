/*
 * A filter element that pairs a list of tag strings with a TimesheetFilterOperator. Both are
 * written to and read from the raw form after the base class step and shown in JSON text. The
 * project, resource and step filters nest it.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TimesheetTagFilter : TimesheetFilterElement
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetTagFilter), "TimesheetTagFilter", () => new TimesheetTagFilter(), -2);
        public DomainCollection<string> tags;
        public TimesheetFilterOperator op;

        public TimesheetTagFilter() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags, tags);
            // op goes through the enum helpers, so the key and the helper must match between
            // ToRawImpl and FillFromRawImpl.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads tags before op, mirroring the write order.
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags, out tags);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, out op);
        }

        /// <summary>
        /// Entries start with a comma and space to follow the builder's earlier content.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Describes a numeric criterion: a double value and a GroupTaskListPriorityFilterCondition enum,
 * written to raw form, filled back from it and emitted as JSON. Unlike the collection-based
 * filters, it has no collection and no operator. The value passes through AddField, and the
 * condition passes through the enum-specific helpers. The project and step filters embed this type
 * for several numeric fields.
 */
using System.Linq;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Runtime.CompilerServices;

namespace DomainExternalProjectNS.DTO
{
    public class GroupTaskListPriorityFilter : GroupTaskListFilterBase
    {
        /// <summary>
        /// Starts at 0.0, and condition starts at the enum's zero value, so an untouched instance
        /// passes those defaults to every conversion.
        /// </summary>
        public double value;
        public GroupTaskListPriorityFilterCondition condition;

        public GroupTaskListPriorityFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, value);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, condition);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, out value);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, out condition);
        }

        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListPriorityFilter), "GroupTaskListPriorityFilter", () => new GroupTaskListPriorityFilter(), -2);
    }
}

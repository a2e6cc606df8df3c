/*
 * Describes a pipeline filter by a priority number and a condition, and converts both to and from
 * the raw storage form and JSON. Both raw methods run the base implementation first, then handle
 * priority and condition in the same order under their own field ids.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class PipelinePriorityFilter : PipelineFilterItem
    {
        public double priority;
        public PipelinePriorityFilterCondition condition;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, priority);
            // The condition enum goes through AddEnumField rather than the generic AddField, and
            // FillFromRawImpl reads it back with the matching GetEnumField.
            this.AddEnumField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, condition);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, out priority);
            this.GetEnumField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, out condition);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each member starts with ", " so it lands after whatever the caller has already
            // written into the object, for example , "priority" : followed by the rendered number.
            DomainDTO.Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"priority\" : "), priority);
            DomainDTO.Utils.AppendJSONStringValue<PipelinePriorityFilterCondition>(_str_.Append(", ").Append("\"condition\" : "), condition);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelinePriorityFilter), "PipelinePriorityFilter", () => { return new PipelinePriorityFilter(); }, -2);
    }
}

/*
 * Holds a pipeline filter made of a collection of skill filter items combined by an operator, and
 * moves it between the raw storage form and JSON. Base fields are handled first in both
 * directions, then skills and op under their own field ids, in matching order.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class PipelineSkillFilter : PipelineFilterItem
    {
        public DomainCollection<PipelineSkillFilterItem> skills;
        public PipelineTagFilterOperator op;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // The collection type is given explicitly as the second type argument, and
            // FillFromRawImpl reads it back with the same type and id.
            this.AddField<TRaw, DomainCollection<PipelineSkillFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, skills);
            this.AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw, DomainCollection<PipelineSkillFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, out skills);
            this.GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, out op);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<PipelineSkillFilterItem>>(_str_.Append(", ").Append("\"skills\" : "), skills);
            // op is passed to the same generic JSON writer as the other members, while in raw form
            // it is stored with AddEnumField instead of AddField.
            DomainDTO.Utils.AppendJSONStringValue<PipelineTagFilterOperator>(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineSkillFilter), "PipelineSkillFilter", () => { return new PipelineSkillFilter(); }, -2);
    }
}

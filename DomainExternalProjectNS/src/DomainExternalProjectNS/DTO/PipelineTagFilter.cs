/*
 * Holds a pipeline filter over a collection of tag strings joined by an operator, converting it to
 * and from the raw storage form and to JSON. Its shape matches PipelineSkillFilter, with plain
 * strings in place of skill items.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class PipelineTagFilter : PipelineFilterItem
    {
        public DomainCollection<string> tags;
        public PipelineTagFilterOperator op;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // tags is written as a whole collection under one field id, and op follows as an enum
            // field. FillFromRawImpl reads both back in the same order.
            this.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, tags);
            this.AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, out tags);
            this.GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, out op);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), tags);
            DomainDTO.Utils.AppendJSONStringValue<PipelineTagFilterOperator>(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// One shared descriptor names the class and supplies a factory that builds an empty
        /// PipelineTagFilter. GetDomainType returns it for every instance.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineTagFilter), "PipelineTagFilter", () => { return new PipelineTagFilter(); }, -2);
    }
}

/*
 * Carries one integer in a pipeline filter item and moves it between the raw storage form and
 * JSON. ToRawImpl and FillFromRawImpl first let the base type handle its own fields, then write or
 * read value under its own field id. AddFieldsToJSON appends value as one more JSON member.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class PipelineFilterIntegerItem : PipelineFilterItem
    {
        public int value;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // Stored under the id PipelineFilterIntegerItem_value. FillFromRawImpl reads the same
            // id, so a change here must be made there too.
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"value\" : "), value);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineFilterIntegerItem), "PipelineFilterIntegerItem", () => { return new PipelineFilterIntegerItem(); }, -2);
    }
}

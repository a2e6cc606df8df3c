/*
 * Carries five double budget figures (total, remaining, unplanned, allocated, spent) as a DTO. It
 * converts them to and from raw storage form and appends them as JSON. No figure is computed from
 * another here; each is stored, read and printed as set.
 */
namespace DomainExternalProjectNS.DTO
{
    public class ESMBudgetInfo : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// All five are plain doubles with no initializer, so an instance that was never filled
        /// reports 0 for each.
        /// </summary>
        public double total;
        public double remaining;
        public double unplanned;
        public double allocated;
        public double spent;

        public ESMBudgetInfo()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The base part is written first, then the figures in the same sequence
            // FillFromRawImpl reads them, each under its own DtoClassesIds constant.
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_total, total);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_remaining, remaining);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_unplanned, unplanned);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_allocated, allocated);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_spent, spent);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The out parameters overwrite all five figures on every fill.
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_total, out total);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_remaining, out remaining);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_unplanned, out unplanned);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_allocated, out allocated);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_spent, out spent);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Each figure is appended after ", " under a key literal typed out separately from the
            // field name.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"total\" : "), total);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remaining\" : "), remaining);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"unplanned\" : "), unplanned);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allocated\" : "), allocated);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"spent\" : "), spent);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMBudgetInfo), "ESMBudgetInfo", () => { return new ESMBudgetInfo(); }, -2);
    }
}

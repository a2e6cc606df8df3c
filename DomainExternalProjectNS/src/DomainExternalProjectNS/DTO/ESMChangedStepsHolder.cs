/*
 * Wraps a single collection of ESMStepChange records as a DTO, so it can be stored in raw form,
 * read back and shown as JSON. That collection goes through the same field calls as any scalar,
 * after the base class part.
 */
namespace DomainExternalProjectNS.DTO
{
    public class ESMChangedStepsHolder : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// The only field this class adds; it is null until set or filled, and it is written and
        /// read under one DtoClassesIds constant.
        /// </summary>
        public DomainCollection<ESMStepChange> changedSteps;

        public ESMChangedStepsHolder()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMChangedStepsHolder_changedSteps, changedSteps);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMChangedStepsHolder_changedSteps, out changedSteps);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"changedSteps\" : "), changedSteps);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMChangedStepsHolder), "ESMChangedStepsHolder", () => { return new ESMChangedStepsHolder(); }, -2);
    }
}

/*
 * Change record for a milestone that holds the same two dates as ESMMilestone, but as DateHolder
 * objects added to the ESMStepChange fields. Both directions handle the base change first, then
 * deadline and baselineDeadline through the typed AddField and GetField overloads, with DateHolder
 * as the type argument. JSON output also starts with the base entries.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using DomainDTO.Structures;

namespace DomainExternalProjectNS.DTO
{
    public class ESMMilestoneChange : ESMStepChange
    {
        //attributes
        public DateHolder deadline;
        /// <summary>
        /// These are reference-typed holders, so either one may be null, unlike the DateTime fields
        /// of ESMMilestone. What a null holder means is up to the code that reads it.
        /// </summary>
        public DateHolder baselineDeadline;

        public ESMMilestoneChange()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_deadline, deadline);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_baselineDeadline, baselineDeadline);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_deadline, out deadline);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_baselineDeadline, out baselineDeadline);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            base.AddFieldsToJSON(_str_);
            // The holder object itself is passed, so its JSON form comes from how
            // AppendJSONStringValue handles that type.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deadline\" : "), this.deadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineDeadline\" : "), this.baselineDeadline);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMMilestoneChange),
            nameof(ESMMilestoneChange),
            () => new ESMMilestoneChange(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

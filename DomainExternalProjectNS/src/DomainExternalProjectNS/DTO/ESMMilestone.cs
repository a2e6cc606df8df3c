/*
 * Milestone step that adds two dates, deadline and baselineDeadline, to the fields of ESMStep. In
 * each direction the base step is handled first, then the two dates through the date-specific
 * helpers, in the same order and with the same ids for writing and reading. Its JSON output calls
 * the base hook first, so the step's entries come before the dates.
 */
using System;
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
    public class ESMMilestone : ESMStep
    {
        //attributes
        public DateTime deadline;
        /// <summary>
        /// Both dates are DateTime values and so can never be null.
        /// </summary>
        public DateTime baselineDeadline;

        public ESMMilestone()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // Written after base.ToRawImpl. FillFromRawImpl follows the same order, reading
            // deadline first and then baselineDeadline.
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_deadline, deadline);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_baselineDeadline, baselineDeadline);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_deadline, out deadline);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_baselineDeadline, out baselineDeadline);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            base.AddFieldsToJSON(_str_);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deadline\" : "), this.deadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineDeadline\" : "), this.baselineDeadline);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMMilestone),
            nameof(ESMMilestone),
            () => new ESMMilestone(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Summary step that extends ESMStep with a date range, group ids, start-after and finish-before
 * limits, a budget flag and team information. The four DateTime fields go through the
 * date-specific helpers, the collection and TeamsInfo through the typed overloads, and the flag
 * through the plain overload. Writing and reading both handle the base step first and then the
 * seven fields in the same order with matching ids. The JSON hook appends the seven fields in that
 * same order.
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
    public class ESMSummary : ESMStep
    {
        //attributes
        public DateTime startDate;
        /// <summary>
        /// startDate and endDate are DateTime values and so can never be null. Nothing here checks
        /// that endDate is not earlier than startDate.
        /// </summary>
        public DateTime endDate;
        /// <summary>
        /// Starts as null, because the constructor creates no collection.
        /// </summary>
        public DomainCollection<string> groupIds;
        /// <summary>
        /// Like the date range, these two dates are written with AddDateField rather than the
        /// general AddField.
        /// </summary>
        public DateTime startAfter;
        public DateTime finishBefore;
        public bool isBudget;
        /// <summary>
        /// Sent with the typed overload, as groupIds is.
        /// </summary>
        public TeamsInfo teamsInfo;

        public ESMSummary()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startDate, startDate);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_endDate, endDate);
            AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMSummary_groupIds, groupIds);
            // Written after groupIds, and FillFromRawImpl reads the ids in the same sequence.
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startAfter, startAfter);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_finishBefore, finishBefore);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummary_isBudget, isBudget);
            AddField<TRaw, TeamsInfo>(rawConvertor, raw, DtoClassesIds.ESMSummary_teamsInfo, teamsInfo);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startDate, out startDate);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_endDate, out endDate);
            GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMSummary_groupIds, out groupIds);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startAfter, out startAfter);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_finishBefore, out finishBefore);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummary_isBudget, out isBudget);
            GetField<TRaw, TeamsInfo>(rawConvertor, raw, DtoClassesIds.ESMSummary_teamsInfo, out teamsInfo);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each DateTime goes to the same JSON helper, so only the key names tell the four
            // dates apart in the output.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), this.startDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), this.endDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startAfter\" : "), this.startAfter);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"finishBefore\" : "), this.finishBefore);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isBudget\" : "), this.isBudget);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamsInfo\" : "), this.teamsInfo);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(ESMSummary),
            nameof(ESMSummary),
            () => new ESMSummary(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Carries a budget record: five int fields (ids, flags and a link) and five double amounts, with
 * no logic relating them. ToRawImpl writes them under DtoClassesIds keys after the base class's
 * fields. FillFromRawImpl reads them back with the same keys in the same order. AddFieldsToJSON
 * appends each as a comma-led JSON entry, and the static DomainType with the parameterless
 * constructor lets the base create empty instances to fill.
 */
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;
namespace DomainExternalProjectNS.DTO
{
    public class ISMSummaryBudget : Evsalin.Domain.DTO.DomainScalarDTO
    {
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMSummaryBudget),
                "ISMSummaryBudget",
                () => new ISMSummaryBudget(),
                -2);
        public int id;
        public int teamId;
        public int groupId;
        /// <summary>
        /// Handled as a single int in every form. The class never splits it or tests individual
        /// bits.
        /// </summary>
        public int flags;
        public int linkedBudget;
        /// <summary>
        /// None of the five doubles is checked against another. Nothing in this class rejects
        /// allocated greater than total, or negative amounts.
        /// </summary>
        public double total;
        public double allocated;
        public double finishedWork;
        public double borrowed;
        public double shared;

        /// <summary>
        /// Called through the DomainType factory, and all ten fields start at zero.
        /// </summary>
        public ISMSummaryBudget()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            // Base fields go first here and in FillFromRawImpl, so both directions see the same
            // sequence.
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_teamId, teamId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_groupId, groupId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_flags, flags);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_linkedBudget, linkedBudget);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_total, total);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_allocated, allocated);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_finishedWork, finishedWork);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_borrowed, borrowed);
            AddField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_shared, shared);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            // Each out argument is always assigned, so every one of the ten fields is replaced by
            // what the raw object yields.
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_teamId, out teamId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_groupId, out groupId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_flags, out flags);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_linkedBudget, out linkedBudget);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_total, out total);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_allocated, out allocated);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_finishedWork, out finishedWork);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_borrowed, out borrowed);
            GetField(rawConvertor, raw, DtoClassesIds.ISMSummaryBudget_shared, out shared);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each call adds a leading ", " and the quoted key before the value. For teamId = 12
            // the builder gains , "teamId" :  followed by AppendJSONStringValue's text for 12.
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"teamId\" : "), teamId);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"groupId\" : "), groupId);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"flags\" : "), flags);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"linkedBudget\" : "), linkedBudget);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"total\" : "), total);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"allocated\" : "), allocated);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"finishedWork\" : "), finishedWork);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"borrowed\" : "), borrowed);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"shared\" : "), shared);
        }

        protected override DomainType GetDomainType() {
            // The single static descriptor is shared by all instances.
            return DomainType;
        }
    }
}

/*
 * Holds the criteria for filtering timesheet resources by users, groups and teams: an id list for
 * each, plus tag and attribute filters split between users and groups. After the base class step,
 * ToRawImpl and FillFromRawImpl handle the seven fields in the same order, each under its own
 * DtoClassesIds key. AddFieldsToJSON repeats them as JSON entries. The user and group variants
 * share a type, so only the key tells them apart.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TimesheetResourceFilter : TimesheetFilterBase
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetResourceFilter), "TimesheetResourceFilter", () => new TimesheetResourceFilter(), -2);
        public DomainCollection<int> groupIds;
        public DomainCollection<int> userIds;
        /// <summary>
        /// userTag and groupTag share the TimesheetTagFilter type, so swapping their keys would
        /// still compile but would exchange the two filters on a round trip.
        /// </summary>
        public TimesheetTagFilter userTag;
        public TimesheetTagFilter groupTag;
        /// <summary>
        /// Same pairing as the tag filters: the user and group attribute filters differ only by key
        /// and JSON name.
        /// </summary>
        public TimesheetAttributeFilter userAttribute;
        public TimesheetAttributeFilter groupAttribute;
        public DomainCollection<int> teamIds;

        public TimesheetResourceFilter() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // No collection or nested filter is checked for null before being handed to AddField.
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, groupIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, userIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, userTag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, groupTag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, userAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, groupAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, teamIds);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Each out argument is assigned by GetField, so every field is replaced, not merged
            // with its earlier value.
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, out groupIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, out userIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, out userTag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, out groupTag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, out userAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, out groupAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, out teamIds);
        }

        /// <summary>
        /// Entries are prefixed with a comma and space so each follows whatever the builder already
        /// holds, in the same order as the raw methods.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), groupIds);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"userIds\" : "), userIds);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"userTag\" : "), userTag);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), groupTag);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"userAttribute\" : "), userAttribute);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), groupAttribute);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"teamIds\" : "), teamIds);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

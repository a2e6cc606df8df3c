/*
 * Holds group, user and team id collections for a TimesheetFilterBase subclass, plus a
 * TimesheetTagFilter and a TimesheetAttributeFilter for each of users and groups. Each member goes
 * through AddField on write and GetField on read, after the base fields, so no member here uses
 * the enum-specific calls. AddFieldsToJSON emits the seven members in the same order as the raw
 * methods.
 */
using Evsalin.Domain.Object;
using DomainDTO;
using MigrationExternalDataSourceRepositoryNS.BLL;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetResourceFilter : TimesheetFilterBase
    {

		public DomainCollection<int>          groupIds;
		public DomainCollection<int>          userIds;
		/// <summary>
		/// userTag and groupTag share the TimesheetTagFilter type but are kept apart only by
		/// distinct DtoClassesIds keys. Swapping the two constants would exchange the values on a
		/// round trip.
		/// </summary>
		public TimesheetTagFilter             userTag;
		public TimesheetTagFilter             groupTag;
		/// <summary>
		/// The same holds for userAttribute and groupAttribute: one type, two keys, and the key is
		/// what tells them apart in raw form.
		/// </summary>
		public TimesheetAttributeFilter       userAttribute;
		public TimesheetAttributeFilter       groupAttribute;
		/// <summary>
		/// teamIds comes last in each of the three methods. A new member can be appended after it
		/// in all three to keep them aligned.
		/// </summary>
		public DomainCollection<int>          teamIds;
        
		public TimesheetResourceFilter()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, this.groupIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, this.userIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, this.userTag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, this.groupTag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, this.userAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, this.groupAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, this.teamIds);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Each out parameter reassigns its member, so filling an existing instance replaces
            // all seven members rather than merging with earlier values.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, out this.groupIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, out this.userIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, out this.userTag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, out this.groupTag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, out this.userAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, out this.groupAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, out this.teamIds);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userIds\" : "), this.userIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userTag\" : "), this.userTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), this.groupTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userAttribute\" : "), this.userAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), this.groupAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamIds\" : "), this.teamIds);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.TimesheetResourceFilter), "TimesheetResourceFilter", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.TimesheetResourceFilter(); }, -2);
    }
}

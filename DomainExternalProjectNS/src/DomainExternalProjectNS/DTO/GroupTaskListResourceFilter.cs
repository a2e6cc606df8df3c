/*
 * Gathers resource criteria in two parallel sets, one for users and one for groups, plus a
 * suggested-resource sub-filter. Each set is made of an id collection, a tag filter and an
 * attribute filter. The raw conversion runs the base first and then the seven fields in
 * declaration order, and reading uses that same order with the same DtoClassesIds keys. JSON
 * output emits one member per field, named exactly after it.
 */
using System.Linq;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Runtime.CompilerServices;

namespace DomainExternalProjectNS.DTO
{
    public class GroupTaskListResourceFilter : GroupTaskListFilterBase
    {
        /// <summary>
        /// The user criteria reuse the same three types as the group criteria below, so a change to
        /// GroupTaskListTagFilter or GroupTaskListAttributeFilter affects both sides alike.
        /// </summary>
        public DomainCollection<int> userIds;
        public GroupTaskListTagFilter userTag;
        public GroupTaskListAttributeFilter userAttribute;
        public DomainCollection<int> groupIds;
        public GroupTaskListTagFilter groupTag;
        public GroupTaskListAttributeFilter groupAttribute;
        public GroupTaskListSuggestedResourceFilter suggestedResource;

        public GroupTaskListResourceFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, userIds);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, userTag);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, userAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, groupIds);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, groupTag);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, groupAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, suggestedResource);
        }

        /// <summary>
        /// Base fields are read before the user and group fields, matching the write order in
        /// ToRawImpl. Because each field is an out argument, all seven are reassigned on every
        /// fill.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, out userIds);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, out userTag);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, out userAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, out groupIds);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, out groupTag);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, out groupAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, out suggestedResource);
        }

        /// <summary>
        /// Every appended member starts with a comma, which needs a member already in the buffer;
        /// the seven keys mirror the field names.
        /// </summary>
        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userIds\" : "), userIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userTag\" : "), userTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userAttribute\" : "), userAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), groupIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), groupTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), groupAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedResource\" : "), suggestedResource);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Static descriptor shared by all instances; its factory lambda constructs a new
        /// GroupTaskListResourceFilter on each call, and GetDomainType returns this object.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListResourceFilter), "GroupTaskListResourceFilter", () => new GroupTaskListResourceFilter(), -2);
    }
}

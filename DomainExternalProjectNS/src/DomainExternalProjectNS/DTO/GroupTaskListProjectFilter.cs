/*
 * Combines project-level criteria: two numeric sub-filters (priority and businessValue, both
 * GroupTaskListPriorityFilter), name and manager strings, a tag filter, an attribute filter and a
 * collection of integer ids. Conversion to raw form and back first delegates to the base class. It
 * then walks the seven fields in the same order under matching DtoClassesIds keys, and nested
 * filters go to AddField and GetField like any plain field. AddFieldsToJSON writes the same seven
 * members, with JSON keys equal to the field names.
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
    public class GroupTaskListProjectFilter : GroupTaskListFilterBase
    {
        public GroupTaskListPriorityFilter priority;
        public string name;
        public string manager;
        public GroupTaskListTagFilter tag;
        public GroupTaskListAttributeFilter attribute;
        public DomainCollection<int> ids;
        /// <summary>
        /// Same type as priority but under its own key, so the two numeric criteria stay distinct
        /// in raw and JSON form.
        /// </summary>
        public GroupTaskListPriorityFilter businessValue;

        public GroupTaskListProjectFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, priority);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, manager);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, attribute);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, ids);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, businessValue);
        }

        /// <summary>
        /// Fill order mirrors ToRawImpl. A field added to one of these methods needs its
        /// counterpart, with the same key, in the other and in AddFieldsToJSON.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, out priority);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, out manager);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, out attribute);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, out ids);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, out businessValue);
        }

        /// <summary>
        /// Member order follows the field declarations, and each entry opens with a comma separator
        /// placed after whatever the buffer already holds.
        /// </summary>
        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), priority);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), manager);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), ids);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), businessValue);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Registered under the type name with a factory that calls the parameterless constructor;
        /// GetDomainType hands back this one static instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListProjectFilter), "GroupTaskListProjectFilter", () => new GroupTaskListProjectFilter(), -2);
    }
}

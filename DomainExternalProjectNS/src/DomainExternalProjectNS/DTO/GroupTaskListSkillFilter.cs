/*
 * Holds a collection of GroupTaskListSkill entries with a GroupTaskListFilterOperator, and
 * converts them to raw form, back, and to JSON text. Both raw conversions call the base
 * implementation first, then use the skills and op keys from DtoClassesIds. Only the enum field
 * goes through the enum-specific helpers.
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
    public class GroupTaskListSkillFilter : GroupTaskListFilterBase
    {
        public DomainCollection<GroupTaskListSkill> skills;
        /// <summary>
        /// An enum cannot be null, so unlike skills this field always has a value; an unset
        /// instance carries the enum's zero value into every conversion.
        /// </summary>
        public GroupTaskListFilterOperator op;

        public GroupTaskListSkillFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, skills);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, out skills);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, out op);
        }

        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// GetDomainType returns this one static descriptor for every GroupTaskListSkillFilter.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListSkillFilter), "GroupTaskListSkillFilter", () => new GroupTaskListSkillFilter(), -2);
    }
}

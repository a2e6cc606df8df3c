/*
 * Carries a collection of GroupTaskListAttribute entries together with a
 * GroupTaskListFilterOperator, and moves them to a raw form, back from it, and into JSON text.
 * ToRawImpl and FillFromRawImpl each run the base implementation first. They then handle the two
 * fields under matching DtoClassesIds keys, so the write and read methods must stay paired key for
 * key.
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
    public class GroupTaskListAttributeFilter : GroupTaskListFilterBase
    {
        public DomainCollection<GroupTaskListAttribute> attributes;
        /// <summary>
        /// Enum field, so it goes through AddEnumField and GetEnumField rather than AddField and
        /// GetField; until it is set, it holds the enum's zero value.
        /// </summary>
        public GroupTaskListFilterOperator op;

        public GroupTaskListAttributeFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, attributes);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            // GetField takes the field as an out argument, so it must assign it, and whatever the
            // instance held before the fill is replaced.
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_attributes, out attributes);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttributeFilter_op, out op);
        }

        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttributeFilter), "GroupTaskListAttributeFilter", () => new GroupTaskListAttributeFilter(), -2);
    }
}

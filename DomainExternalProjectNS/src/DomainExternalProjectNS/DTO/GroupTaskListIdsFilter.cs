/*
 * Pairs a collection of integer ids with a GroupTaskListFilterOperator, writes both to a raw form,
 * reads them back and appends them as JSON members. Each direction handles the base class fields
 * before its own. The ids and op keys used on write are the same ones read on fill.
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
    public class GroupTaskListIdsFilter : GroupTaskListFilterBase
    {
        public DomainCollection<int> ids;
        public GroupTaskListFilterOperator op;

        public GroupTaskListIdsFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, ids);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, out ids);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, out op);
        }

        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), ids);
            // Each member starts with a comma, so this text forms valid JSON only when it follows
            // at least one member already in the buffer.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListIdsFilter), "GroupTaskListIdsFilter", () => new GroupTaskListIdsFilter(), -2);
    }
}

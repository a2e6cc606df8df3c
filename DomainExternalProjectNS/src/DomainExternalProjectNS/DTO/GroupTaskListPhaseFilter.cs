/*
 * Holds a collection of phase strings plus a GroupTaskListFilterOperator, and converts them to and
 * from a raw representation and to JSON. In both raw conversions the base class fields come before
 * the phases and op fields, and each field is keyed by its own DtoClassesIds constant.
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
    public class GroupTaskListPhaseFilter : GroupTaskListFilterBase
    {
        public DomainCollection<string> phases;
        public GroupTaskListFilterOperator op;

        public GroupTaskListPhaseFilter()
        { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, phases);
            AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, op);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, out phases);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, out op);
        }

        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), phases);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Single static descriptor for the type; its factory lambda relies on the public
        /// parameterless constructor, and GetDomainType returns this same object for every
        /// instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListPhaseFilter), "GroupTaskListPhaseFilter", () => new GroupTaskListPhaseFilter(), -2);
    }
}

/*
 * Holds one boolean and carries it through the raw and JSON hooks, writing and reading base-class
 * fields before it.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class TimesheetFilterBase : DomainScalarDTO
    {
        /// <summary>
        /// The only member is written, read and printed under its own TimesheetFilterBase key. A
        /// new instance has it false.
        /// </summary>
        public bool hasValue;


        public TimesheetFilterBase()
        {
        }

        /// <summary>
        /// After the base fields, writes the flag under its key. FillFromRawImpl reads the same key
        /// back.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue, hasValue);

        }


        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue,  out hasValue);

        }

        /// <summary>
        /// Emits a single pair starting with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasValue\" : "), hasValue);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda returns an instance with hasValue false.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilterBase), "TimesheetFilterBase", () => { return new TimesheetFilterBase(); }, -2 );
    }    
}

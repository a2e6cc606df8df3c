/*
 * Pairs an attribute id with a condition enum and carries both through the raw and JSON paths
 * shared by these DTOs. Base-class fields are handled first in each raw direction.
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
    public class TimesheetAttribute : DomainScalarDTO
    {
        public int attributeId;
        /// <summary>
        /// This enum field is written with AddEnumField and read with GetEnumField rather than the
        /// plain helpers, and the two must stay matched.
        /// </summary>
        public TimesheetAttributeCondition condition;


        public TimesheetAttribute()
        {
        }

        /// <summary>
        /// On a fresh instance this writes attributeId 0 and the condition value whose underlying
        /// number is 0.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId, attributeId);
            AddEnumField<TRaw, TimesheetAttributeCondition>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition, condition);

        }


        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId,  out attributeId);
            GetEnumField<TRaw, TimesheetAttributeCondition>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition,  out condition);

        }

        /// <summary>
        /// Emits attributeId then condition, each pair led by ", ", so the text must follow earlier
        /// content in the builder.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"attributeId\" : "), attributeId);
            Utils.AppendJSONStringValue<TimesheetAttributeCondition>(_str_.Append(", ").Append("\"condition\" : "), condition);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Shared descriptor whose factory lambda returns a default TimesheetAttribute.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetAttribute), "TimesheetAttribute", () => { return new TimesheetAttribute(); }, -2 );
    }    
}

/*
 * Pairs an integer attribute id with an enum condition in a scalar DTO. ToRawImpl and
 * FillFromRawImpl move both values to and from raw storage under DtoClassesIds keys, after the
 * base data. The enum goes through the enum-specific helpers on both paths. AddFieldsToJSON
 * renders both values for JSON.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetAttribute : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetAttribute), nameof(TimesheetAttribute), () => new TimesheetAttribute(),
                                                                      -2);

        public int attributeId;
        /// <summary>
        /// An enum. Because it is stored with AddEnumField and read with GetEnumField, the two
        /// helpers must stay paired.
        /// </summary>
        public TimesheetAttributeCondition condition;

        public TimesheetAttribute()
        {
        }
        /// <summary>
        /// Writes attributeId through the general helper and condition through the enum helper.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId, attributeId);
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition, condition);
        }
        /// <summary>
        /// Mirrors ToRawImpl key for key and helper kind for helper kind.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId, out attributeId);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition, out condition);
        }
        /// <summary>
        /// Both values go through AppendJSONStringValue, each after a ", " separator.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"attributeId\" : ").AppendJSONStringValue(attributeId);
            _str_.Append(", ")
                 .Append("\"condition\" : ").AppendJSONStringValue(condition);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}

/*
 * Carries a single hasValue flag as a scalar DTO. It has the same shape as TimesheetFilterBase but
 * uses its own DtoClassesIds key and DomainType. The flag is stored and restored after the base
 * data and emitted to JSON as "hasValue".
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetFilterElement : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilterElement), nameof(TimesheetFilterElement), () => new TimesheetFilterElement(),
                                                                      -2);

        /// <summary>
        /// False on a fresh instance. Its key, TimesheetFilterElement_hasValue, keeps it apart from
        /// the similar flag in TimesheetFilterBase.
        /// </summary>
        public bool hasValue;

        public TimesheetFilterElement()
        {
        }
        /// <summary>
        /// Writes the base data, then the flag.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterElement_hasValue, hasValue);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterElement_hasValue, out hasValue);
        }
        /// <summary>
        /// Emits the flag after a ", " separator, so earlier JSON in the builder is assumed.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"hasValue\" : ").AppendJSONStringValue(hasValue);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}

/*
 * Carries a single hasValue flag as a scalar DTO. The flag is written to and read from raw storage
 * under one DtoClassesIds key after the base data, and AddFieldsToJSON emits it as "hasValue".
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetFilterBase : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilterBase), nameof(TimesheetFilterBase), () => new TimesheetFilterBase(),
                                                                      -2);

        /// <summary>
        /// Defaults to false on a new instance until it is filled from raw data.
        /// </summary>
        public bool hasValue;

        public TimesheetFilterBase()
        {
        }

        /// <summary>
        /// The base data goes first, then the flag under its own key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue, hasValue);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue, out hasValue);
        }
        /// <summary>
        /// The pair is prefixed with ", ", assuming earlier content in the builder.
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

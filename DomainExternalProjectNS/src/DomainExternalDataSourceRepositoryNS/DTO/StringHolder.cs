/*
 * Wraps a single string in a scalar DTO so it can pass through the same raw-storage and JSON paths
 * as the other DTOs. ToRawImpl and FillFromRawImpl move value under one DtoClassesIds key after
 * the base data. AddFieldsToJSON emits it under the key "value".
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class StringHolder : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(StringHolder), nameof(StringHolder), () => new StringHolder(),
                                                                      -2);

        /// <summary>
        /// The only payload. It is null until assigned or filled from raw data.
        /// </summary>
        public string value;

        public StringHolder()
        {
        }
        /// <summary>
        /// Calls the base first so inherited data is written before value.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.StringHolder_value, value);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.StringHolder_value, out value);
        }
        /// <summary>
        /// The leading ", " means this pair follows JSON already written earlier in the builder.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"value\" : ").AppendJSONStringValue(value);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}

/*
 * Wraps a collection of strings in a scalar DTO so a plain list can be stored and rendered like
 * the other DTOs. ToRawImpl and FillFromRawImpl move the collection under one DtoClassesIds key
 * after the base data. AddFieldsToJSON writes it under "value".
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class StringsHolder : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(StringsHolder), nameof(StringsHolder), () => new StringsHolder(),
                                                                      -2);

        /// <summary>
        /// A DomainCollection of strings. It is null on a fresh instance, and nothing here creates
        /// an empty collection in its place.
        /// </summary>
        public DomainCollection<string> value;

        public StringsHolder()
        {
        }
        /// <summary>
        /// The whole collection is handed to AddField as one field, not item by item.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.StringsHolder_value, value);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.StringsHolder_value, out value);
        }
        /// <summary>
        /// The entire collection goes through AppendJSONStringValue as a single value, after a ", "
        /// separator.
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

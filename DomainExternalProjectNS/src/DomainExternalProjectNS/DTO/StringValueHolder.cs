/*
 * A value holder for one string, moved to and from the raw storage form and JSON. The raw methods
 * run the base holder first and then store or read value under its field id. AddFieldsToJSON
 * appends it as a value member.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class StringValueHolder : ValueHolder
    {
        /// <summary>
        /// Stays null until it is assigned or filled by FillFromRawImpl.
        /// </summary>
        public string value;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StringValueHolder), "StringValueHolder", () => { return new StringValueHolder(); }, -2);
    }
}

/*
 * Wraps one DateTime in a ValueHolder subtype, like DateTimeValueHolder. Here, though, the raw
 * form goes through AddDateField and GetDateField. Each raw method runs the base first and then
 * handles value under its own DtoClassesIds key. The JSON hook appends value as a single comma-led
 * entry.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DateValueHolder : ValueHolder
{
    /// <summary><para>value</para></summary>
    public System.DateTime value;
        
    public DateValueHolder() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The date-specific writer is used here. Switching only one side to the plain
                // AddField would leave the write and the read unpaired.
                AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, this.value);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // This is the counterpart of AddDateField above, using the same key,
                // DtoClassesIds.DateValueHolder_value.
                GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, out this.value);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // JSON output uses the same DateTime overload as DateTimeValueHolder, even though
                // the raw path differs.
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(DateValueHolder), "DateValueHolder", () => new DateValueHolder(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

/*
 * Wraps one DateTime in a ValueHolder subtype and moves it between the object, a raw form and
 * JSON. Both raw methods run the base step first, then handle value under one DtoClassesIds key.
 * Unlike DateValueHolder, it uses the plain AddField and GetField overloads, not the date-specific
 * ones.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DateTimeValueHolder : ValueHolder
{
    /// <summary><para>value</para></summary>
    public System.DateTime value;
        
    public DateTimeValueHolder() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The plain AddField overload is used for this DateTime. GetField in
                // FillFromRawImpl must stay the matching plain form.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, this.value);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // value keeps default(DateTime) on a new instance until this call assigns it.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, out this.value);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // The non-generic AppendJSONStringValue overload handles the DateTime, after the
                // usual comma and key text.
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(DateTimeValueHolder), "DateTimeValueHolder", () => new DateTimeValueHolder(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

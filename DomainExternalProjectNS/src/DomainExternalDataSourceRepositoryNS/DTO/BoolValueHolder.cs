/*
 * Wraps one bool in a ValueHolder subtype and moves it between the object, a raw form built
 * through an IRawConvertor, and a JSON text fragment. Both raw methods run the base step first and
 * then handle value under the same DtoClassesIds key, so writing with ToRawImpl and reading with
 * FillFromRawImpl restores the value.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BoolValueHolder : ValueHolder
{
    /// <summary><para>свойство</para></summary>
    public bool value;
        
    public BoolValueHolder() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            // Base fields go in before value, and FillFromRawImpl reads them back in the same
            // order.
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BoolValueHolder_value, this.value);
        }

         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BoolValueHolder_value, out this.value);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // The leading comma means this fragment is only valid JSON if an earlier entry of
                // the same object has already been written.
                DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"value\" : "), this.value);
        }
    #endregion

    #region DomainType stuff

        /// <summary>
        /// The factory lambda calls the parameterless constructor, so a fresh instance holds false
        /// until FillFromRawImpl assigns value.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(BoolValueHolder), "BoolValueHolder", () => new BoolValueHolder(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

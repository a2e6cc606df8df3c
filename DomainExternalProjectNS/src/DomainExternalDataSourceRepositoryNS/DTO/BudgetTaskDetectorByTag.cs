/*
 * Holds a single tag string on top of BudgetTaskDetector and moves it between the object, a raw
 * form and JSON text. Each raw method runs the base first and then handles tag under its own
 * DtoClassesIds key. The JSON hook adds tag as one comma-prefixed entry. A shared static
 * DomainType registers the class.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BudgetTaskDetectorByTag : BudgetTaskDetector
{
    /// <summary><para>Тэг, который должен иметь информации о трудозатраты</para></summary>
    public string tag;
        
    public BudgetTaskDetectorByTag() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The key DtoClassesIds.BudgetTaskDetectorByTag_tag ties this write to the
                // GetField in FillFromRawImpl.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByTag_tag, this.tag);
        }

         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // Until this call runs, tag keeps its default of null on an instance made by the
                // factory.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByTag_tag, out this.tag);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(BudgetTaskDetectorByTag), "BudgetTaskDetectorByTag", () => new BudgetTaskDetectorByTag(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

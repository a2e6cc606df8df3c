/*
 * Carries a collection of tag strings on top of BudgetTaskDetector and moves it to and from a raw
 * form and JSON text. The raw methods first let the base handle its own fields, then write or read
 * tags under one DtoClassesIds key with the collection type given explicitly. The JSON hook
 * appends tags as one more comma-led entry. A static DomainType registers the class and its
 * factory.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BudgetTaskDetectorByAnyTag : BudgetTaskDetector
{
    /// <summary><para>Сет тэгов из информации</para></summary>
    public DomainCollection<string> tags;
        
    public BudgetTaskDetectorByAnyTag() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The second type argument tells AddField to treat tags as a
                // DomainCollection<string>. GetField below must name the same type and key, or the
                // collection will not read back.
                AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByAnyTag_tags, this.tags);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // A new instance has tags as null, the C# default for a reference field, until
                // this call assigns it through the out parameter.
                GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByAnyTag_tags, out this.tags);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), this.tags);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(BudgetTaskDetectorByAnyTag), "BudgetTaskDetectorByAnyTag", () => new BudgetTaskDetectorByAnyTag(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

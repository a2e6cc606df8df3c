/*
 * Holds one substring on top of BudgetTaskDetector and copies it to and from a raw form and a JSON
 * fragment. ToRawImpl and FillFromRawImpl call the base first, then handle substr under a single
 * DtoClassesIds key, so the write and the read stay paired. The static DomainType, with its
 * factory lambda, is what GetDomainType hands out for every instance.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BudgetTaskDetectorByName : BudgetTaskDetector
{
    /// <summary><para>Подстрока, которая должна присутствовать в названии задачи</para></summary>
    public string substr;
        
    public BudgetTaskDetectorByName() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The string goes through the non-generic AddField overload. The matching GetField
                // must use the same key, DtoClassesIds.BudgetTaskDetectorByName_substr.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByName_substr, this.substr);
        }

         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetTaskDetectorByName_substr, out this.substr);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // No type argument is given here, unlike the bool or collection fields elsewhere,
                // so the overload for string is chosen.
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"substr\" : "), this.substr);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(BudgetTaskDetectorByName), "BudgetTaskDetectorByName", () => new BudgetTaskDetectorByName(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

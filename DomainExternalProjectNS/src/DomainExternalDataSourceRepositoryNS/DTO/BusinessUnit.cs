/*
 * Adds no fields to BusinessElement. Both raw methods simply forward to the base, and the JSON
 * hook writes nothing, so its serialized content is whatever the base contributes. The static
 * DomainType, named BusinessUnit, lets it be created and told apart from other BusinessElement
 * subtypes.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BusinessUnit : BusinessElement
{
        
    public BusinessUnit() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }
    #endregion

    #region json
        /// <summary>
        /// Empty because the class declares no fields. This override does not call the base
        /// implementation.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }
    #endregion

    #region DomainType stuff

        /// <summary>
        /// Every instance reports this one shared object through GetDomainType.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(BusinessUnit), "BusinessUnit", () => new BusinessUnit(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

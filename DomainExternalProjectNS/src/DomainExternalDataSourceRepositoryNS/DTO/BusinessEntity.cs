/*
 * Declares no fields of its own beyond BusinessElement. The raw methods only delegate to the base,
 * and the JSON hook appends nothing, so the raw and JSON forms carry only what the base and the
 * shared machinery write. The class still has its own DomainType, registered under the name
 * BusinessEntity.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BusinessEntity : BusinessElement
{
        
    public BusinessEntity() : base()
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
        /// With no fields declared here, nothing is appended. Unlike the raw methods, this override
        /// does not call the base.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }
    #endregion

    #region DomainType stuff

        /// <summary>
        /// The factory gives the type system a way to make empty instances, which the raw methods
        /// can then fill.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(BusinessEntity), "BusinessEntity", () => new BusinessEntity(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

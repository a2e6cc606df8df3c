/*
 * A BaseAPIResponse subtype with no fields of its own. Its raw methods only forward to the base,
 * and its JSON hook writes nothing. It differs from other responses only by its registered
 * DomainType, named DeleteExternalProjectResponse.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DeleteExternalProjectResponse : BaseAPIResponse
{
        
    public DeleteExternalProjectResponse() : base()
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
        /// Appends nothing, since no fields are declared. This override does not call the base.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }
    #endregion

    #region DomainType stuff

        /// <summary>
        /// GetDomainType returns this single shared instance for every object of the class.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(DeleteExternalProjectResponse), "DeleteExternalProjectResponse", () => new DeleteExternalProjectResponse(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

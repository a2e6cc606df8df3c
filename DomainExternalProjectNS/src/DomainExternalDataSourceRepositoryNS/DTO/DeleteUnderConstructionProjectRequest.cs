/*
 * A BaseAPIRequest subtype carrying one int, projectId. It moves it between the object, a raw form
 * and JSON. It has the same shape as DeleteInternalProjectIdRequest but uses its own DtoClassesIds
 * key and DomainType, so the two requests stay distinct types. The base fields are always handled
 * before projectId in both raw methods.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DeleteUnderConstructionProjectRequest : BaseAPIRequest
{
    /// <summary><para>projectId</para></summary>
    public int projectId;
        
    public DeleteUnderConstructionProjectRequest() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The key is specific to this class. Reusing the key of the other delete request
                // would mix the two types' fields.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteUnderConstructionProjectRequest_projectId, this.projectId);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // Reads the same key as ToRawImpl. projectId stays 0 if this call never runs.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteUnderConstructionProjectRequest_projectId, out this.projectId);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // The int goes out as a comma-led "projectId" entry through the generic overload.
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"projectId\" : "), this.projectId);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(DeleteUnderConstructionProjectRequest), "DeleteUnderConstructionProjectRequest", () => new DeleteUnderConstructionProjectRequest(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

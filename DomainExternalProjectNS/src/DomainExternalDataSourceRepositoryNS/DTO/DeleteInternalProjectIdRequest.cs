/*
 * A BaseAPIRequest subtype carrying one int, projectId. It copies that value to and from a raw
 * form and into JSON. Each raw method handles the base request fields first, then projectId under
 * one DtoClassesIds key. The static DomainType's factory builds the empty instances that
 * FillFromRawImpl fills.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DeleteInternalProjectIdRequest : BaseAPIRequest
{
    /// <summary><para>projectId</para></summary>
    public int projectId;
        
    public DeleteInternalProjectIdRequest() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The key DtoClassesIds.DeleteInternalProjectIdRequest_projectId links this write
                // to the read in FillFromRawImpl.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdRequest_projectId, this.projectId);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // projectId is 0 on a new instance until this out assignment runs.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdRequest_projectId, out this.projectId);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // Appends `, "projectId" : ` and then the int text from AppendJSONStringValue.
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"projectId\" : "), this.projectId);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(DeleteInternalProjectIdRequest), "DeleteInternalProjectIdRequest", () => new DeleteInternalProjectIdRequest(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

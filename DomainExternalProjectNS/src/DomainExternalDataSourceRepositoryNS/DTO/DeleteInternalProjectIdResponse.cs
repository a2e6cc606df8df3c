/*
 * A BaseAPIResponse subtype holding one int, instanceId. It moves that int to and from a raw form
 * through an IRawConvertor, and out to JSON. The raw methods call the base first and then handle
 * instanceId under a single DtoClassesIds key, keeping the write and the read paired.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class DeleteInternalProjectIdResponse : BaseAPIResponse
{
    /// <summary><para>instanceId</para></summary>
    public int instanceId;
        
    public DeleteInternalProjectIdResponse() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // Written after the base response fields, under
                // DtoClassesIds.DeleteInternalProjectIdResponse_instanceId.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, this.instanceId);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // Until this call runs, instanceId holds 0, the int default.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectIdResponse_instanceId, out this.instanceId);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // Uses the generic int overload, prefixed with a comma like every other field
                // entry.
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(DeleteInternalProjectIdResponse), "DeleteInternalProjectIdResponse", () => new DeleteInternalProjectIdResponse(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

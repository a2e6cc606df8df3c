/*
 * A BaseAPIResponse subtype carrying one bool, isExist. It moves that bool to and from a raw form
 * and a JSON fragment. Both raw methods handle the base response fields first, then isExist under
 * a single DtoClassesIds key, so the write and the read use the same slot.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class CheckExternalResourcesExistResponse : BaseAPIResponse
{
    /// <summary><para>isExist</para></summary>
    public bool isExist;
        
    public CheckExternalResourcesExistResponse() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // isExist is written after the base fields. Its default on a new instance is
                // false.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckExternalResourcesExistResponse_isExist, this.isExist);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckExternalResourcesExistResponse_isExist, out this.isExist);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // The generic bool overload is used. The entry is prefixed with a comma like every
                // other field entry.
                DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isExist\" : "), this.isExist);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(CheckExternalResourcesExistResponse), "CheckExternalResourcesExistResponse", () => new CheckExternalResourcesExistResponse(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

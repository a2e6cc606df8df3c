/*
 * A BaseAPIRequest subtype carrying a collection of integer resource ids. It moves that collection
 * to and from a raw form through an IRawConvertor, and out to JSON. Each raw method handles the
 * base request fields first, then resourceIds under one DtoClassesIds key with the collection type
 * named explicitly. The static DomainType supplies the factory that builds empty instances for
 * filling.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class CheckExternalResourcesExistRequest : BaseAPIRequest
{
    /// <summary><para>resourceIds</para></summary>
    public DomainCollection<int> resourceIds;
        
    public CheckExternalResourcesExistRequest() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // The explicit DomainCollection<int> type argument must match the one in GetField
                // below, together with the key, for the ids to read back.
                AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.CheckExternalResourcesExistRequest_resourceIds, this.resourceIds);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // resourceIds stays null on a fresh instance until this out assignment runs.
                GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.CheckExternalResourcesExistRequest_resourceIds, out this.resourceIds);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // The whole collection is appended as the value of one "resourceIds" entry, after
                // a comma.
                DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"resourceIds\" : "), this.resourceIds);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(CheckExternalResourcesExistRequest), "CheckExternalResourcesExistRequest", () => new CheckExternalResourcesExistRequest(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

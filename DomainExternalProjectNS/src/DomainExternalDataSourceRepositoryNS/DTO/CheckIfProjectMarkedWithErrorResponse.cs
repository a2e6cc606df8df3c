/*
 * A BaseAPIResponse subtype with three values: the bool exists and two ints, extProjectId and
 * internalProjectId. It moves them to and from a raw form and JSON. The raw methods run the base
 * step first, then handle the three fields in one fixed order, each under its own DtoClassesIds
 * key. A new instance from the DomainType factory starts with false, 0 and 0 until FillFromRawImpl
 * assigns them.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class CheckIfProjectMarkedWithErrorResponse : BaseAPIResponse
{
    /// <summary><para>exists</para></summary>
    public bool exists;
        
    /// <summary><para>extProjectId</para></summary>
    public int extProjectId;
        
    /// <summary><para>internalProjectId</para></summary>
    public int internalProjectId;
        
    public CheckIfProjectMarkedWithErrorResponse() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // Each field has its own key, so the three AddField calls here must match the
                // three GetField calls in FillFromRawImpl key for key.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_exists, this.exists);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_extProjectId, this.extProjectId);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_internalProjectId, this.internalProjectId);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                // Reads in the same order as ToRawImpl writes. Each out parameter overwrites the
                // field directly.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_exists, out this.exists);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_extProjectId, out this.extProjectId);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_internalProjectId, out this.internalProjectId);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                // Three entries are appended, each led by ", ". For example, the text for the
                // first entry is `, "exists" : ` followed by what AppendJSONStringValue writes for
                // the bool. The two int entries follow in the same form.
                DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"exists\" : "), this.exists);
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"extProjectId\" : "), this.extProjectId);
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"internalProjectId\" : "), this.internalProjectId);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(CheckIfProjectMarkedWithErrorResponse), "CheckIfProjectMarkedWithErrorResponse", () => new CheckIfProjectMarkedWithErrorResponse(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

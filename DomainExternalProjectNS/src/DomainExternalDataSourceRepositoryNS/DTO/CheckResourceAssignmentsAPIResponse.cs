/*
 * A BaseAPIResponse subtype carrying a bool, haveAssignments, and an int, flags. It copies both to
 * and from a raw form through an IRawConvertor, and into JSON. Each raw method handles the base
 * response first and then the two fields in the same order, under one DtoClassesIds key each. The
 * shared DomainType supplies the factory that creates empty instances.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain;
namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class CheckResourceAssignmentsAPIResponse : BaseAPIResponse
{
    /// <summary><para>haveAssignments</para></summary>
    public bool haveAssignments;
        
    /// <summary><para>flags</para></summary>
    public int flags;
        
    public CheckResourceAssignmentsAPIResponse() : base()
    {
    }

    #region vals of object

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
                // haveAssignments is written first, then flags. The GetField calls below use the
                // same two keys.
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckResourceAssignmentsAPIResponse_haveAssignments, this.haveAssignments);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckResourceAssignmentsAPIResponse_flags, this.flags);
        }
         
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckResourceAssignmentsAPIResponse_haveAssignments, out this.haveAssignments);
                // flags is kept as a plain int and copied through unchanged. It stays 0 if this
                // call never runs.
                GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CheckResourceAssignmentsAPIResponse_flags, out this.flags);
        }
    #endregion

    #region json
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
                DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"haveAssignments\" : "), this.haveAssignments);
                // Both values are appended as comma-led entries, bool first, then int.
                DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"flags\" : "), this.flags);
        }
    #endregion

    #region DomainType stuff

        public static readonly DomainType DomainType = new DomainType(typeof(CheckResourceAssignmentsAPIResponse), "CheckResourceAssignmentsAPIResponse", () => new CheckResourceAssignmentsAPIResponse(), DomainTypeTag.CopyConcrete);
    
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    #endregion
}
}

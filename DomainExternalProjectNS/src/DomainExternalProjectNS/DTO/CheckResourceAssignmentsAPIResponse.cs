/*
 * Adds a flag, haveAssignments, and an integer named flags to the fields of BaseAPIResponse.
 * ToRawImpl and FillFromRawImpl run the base implementation first and then handle the two fields
 * in the same order under their own DtoClassesIds keys. AddFieldsToJSON appends both as JSON
 * members, and the static DomainType provides the class name and a factory for empty instances.
 */
#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable 0414
#pragma warning disable 0612

namespace DomainExternalProjectNS.DTO
{
    public class CheckResourceAssignmentsAPIResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// False on a new instance until it is filled.
        /// </summary>
        public bool haveAssignments;
        /// <summary>
        /// Stored and read as a plain int; no bit meanings are defined here, and it is 0 on a new
        /// instance.
        /// </summary>
        public int flags;
      
         public CheckResourceAssignmentsAPIResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckResourceAssignmentsAPIResponse_haveAssignments, haveAssignments);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckResourceAssignmentsAPIResponse_flags, flags);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            // Reads in the same order that ToRawImpl writes, after the base class has read its own
            // fields.
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckResourceAssignmentsAPIResponse_haveAssignments, out haveAssignments);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckResourceAssignmentsAPIResponse_flags, out flags);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"haveAssignments\" : "), haveAssignments);
          // Only these two members are written; this override does not append the base fields.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"flags\" : "), flags);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.CheckResourceAssignmentsAPIResponse), 
                                                                                      "CheckResourceAssignmentsAPIResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.CheckResourceAssignmentsAPIResponse(),
                                                                                      -2);
    }
}

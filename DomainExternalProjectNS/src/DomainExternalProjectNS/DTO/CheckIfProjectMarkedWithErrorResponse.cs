/*
 * Adds three values to the fields of BaseAPIResponse: a flag named exists and two integer project
 * ids, one external and one internal. ToRawImpl and FillFromRawImpl each run the base
 * implementation first and then handle the three fields in the same order, each under its own
 * DtoClassesIds key. AddFieldsToJSON appends the three as JSON members in that order. The static
 * DomainType provides the class name and a factory for empty instances.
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
    public class CheckIfProjectMarkedWithErrorResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// False on a new instance; the two ids beside it start at zero.
        /// </summary>
        public bool exists;
        public int extProjectId;
        /// <summary>
        /// Stays 0 unless it is read or set, so the value alone cannot tell an unset id from an id
        /// of 0.
        /// </summary>
        public int internalProjectId;
      
         public CheckIfProjectMarkedWithErrorResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Each field has a separate key, and the GetField calls below mirror the order of
            // these AddField calls; adding a field means adding both calls with the same key.
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_exists, exists);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_extProjectId, extProjectId);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_internalProjectId, internalProjectId);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_exists, out exists);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_extProjectId, out extProjectId);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckIfProjectMarkedWithErrorResponse_internalProjectId, out internalProjectId);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Only these three members are appended; this override does not write the base class's
          // fields.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"exists\" : "), exists);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"extProjectId\" : "), extProjectId);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.CheckIfProjectMarkedWithErrorResponse), 
                                                                                      "CheckIfProjectMarkedWithErrorResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.CheckIfProjectMarkedWithErrorResponse(),
                                                                                      -2);
    }
}

/*
 * Adds three values to BaseAPIResponse: a flag named isNameAlreadyUse and two integers, projectId
 * and projectColorId. Conversion to and from raw form through an IRawConvertor runs the base class
 * first and then the three fields in a fixed order, each under its own DtoClassesIds key.
 * AddFieldsToJSON appends them as JSON members in the same order. The static DomainType gives the
 * class name and a factory for empty instances.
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
    public class CheckProjectNameAPIResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// False on a new instance; projectId and projectColorId start at zero.
        /// </summary>
        public bool isNameAlreadyUse;
        public int projectId;
        public int projectColorId;
      
         public CheckProjectNameAPIResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Keys and order here must stay in step with the GetField calls in FillFromRawImpl,
            // since each value is written and read under its own key.
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_isNameAlreadyUse, isNameAlreadyUse);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_projectId, projectId);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_projectColorId, projectColorId);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_isNameAlreadyUse, out isNameAlreadyUse);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_projectId, out projectId);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckProjectNameAPIResponse_projectColorId, out projectColorId);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Each append starts with a comma, so these members follow text already in the builder
          // and never open an object themselves.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isNameAlreadyUse\" : "), isNameAlreadyUse);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectColorId\" : "), projectColorId);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       /// <summary>
       /// The factory builds an instance with the flag false and both ids at zero.
       /// </summary>
       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.CheckProjectNameAPIResponse), 
                                                                                      "CheckProjectNameAPIResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.CheckProjectNameAPIResponse(),
                                                                                      -2);
    }
}

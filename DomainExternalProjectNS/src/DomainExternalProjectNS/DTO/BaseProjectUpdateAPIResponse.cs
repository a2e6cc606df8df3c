/*
 * Adds a single DateTime, projectUpdatedOn, to the fields of BaseAPIResponse and converts it to
 * and from a raw form through an IRawConvertor. Writing and reading both handle the base class
 * first and then the DateTime under the same DtoClassesIds key, which must match on both sides for
 * a round trip. AddFieldsToJSON appends it as one JSON member, and DomainType names the class and
 * builds empty instances.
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
    public class BaseProjectUpdateAPIResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// DateTime.MinValue on a new instance until it is read from raw data or set.
        /// </summary>
        public global::System.DateTime projectUpdatedOn;
      
         public BaseProjectUpdateAPIResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Goes through the general AddField, unlike Company.createdOn, which uses
            // AddDateField; a change here needs the same change in the GetField call in
            // FillFromRawImpl.
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseProjectUpdateAPIResponse_projectUpdatedOn, projectUpdatedOn);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseProjectUpdateAPIResponse_projectUpdatedOn, out projectUpdatedOn);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectUpdatedOn\" : "), projectUpdatedOn);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BaseProjectUpdateAPIResponse), 
                                                                                      "BaseProjectUpdateAPIResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BaseProjectUpdateAPIResponse(),
                                                                                      -2);
    }
}

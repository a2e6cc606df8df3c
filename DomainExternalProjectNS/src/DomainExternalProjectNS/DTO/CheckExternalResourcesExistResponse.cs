/*
 * Adds one bool, isExist, to the fields of BaseAPIResponse and converts it to and from a raw form
 * through an IRawConvertor. Both directions run the base implementation first and then handle
 * isExist under a single DtoClassesIds key. AddFieldsToJSON appends the flag as a JSON member. The
 * static DomainType ties the class to its name and a factory for empty instances.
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
    public class CheckExternalResourcesExistResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// False on a new instance, so an instance that was never filled reports false.
        /// </summary>
        public bool isExist;
      
         public CheckExternalResourcesExistResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckExternalResourcesExistResponse_isExist, isExist);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CheckExternalResourcesExistResponse_isExist, out isExist);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Written with a leading comma after whatever text is already in the builder; only this
          // field is written here, not the base ones.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isExist\" : "), isExist);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.CheckExternalResourcesExistResponse), 
                                                                                      "CheckExternalResourcesExistResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.CheckExternalResourcesExistResponse(),
                                                                                      -2);
    }
}

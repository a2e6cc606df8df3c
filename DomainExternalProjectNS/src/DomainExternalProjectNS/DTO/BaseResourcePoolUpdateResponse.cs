/*
 * Adds an integer revision number, resourcePoolRevision, to the fields of BaseAPIResponse and
 * moves it between object and raw form through an IRawConvertor. Both ToRawImpl and
 * FillFromRawImpl run the base implementation first and then handle this one field under a shared
 * DtoClassesIds key. AddFieldsToJSON appends the value as a further JSON member. The static
 * DomainType pairs the class with its name and a factory that returns a new empty instance.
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
    public class BaseResourcePoolUpdateResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// Zero on a new instance until FillFromRawImpl reads it or a caller sets it.
        /// </summary>
        public int resourcePoolRevision;
      
         public BaseResourcePoolUpdateResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseResourcePoolUpdateResponse_resourcePoolRevision, resourcePoolRevision);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseResourcePoolUpdateResponse_resourcePoolRevision, out resourcePoolRevision);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Only this class's field is written here, preceded by a comma separator.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolRevision\" : "), resourcePoolRevision);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BaseResourcePoolUpdateResponse), 
                                                                                      "BaseResourcePoolUpdateResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BaseResourcePoolUpdateResponse(),
                                                                                      -2);
    }
}

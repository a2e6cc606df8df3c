/*
 * Another BusinessElement subtype with no fields of its own: raw conversion in both directions
 * goes straight to the base class, and the JSON step adds nothing. It differs from its base only
 * by the DomainType it reports, which carries the name BusinessUnit and a factory for empty
 * instances.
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
    public class BusinessUnit : global::DomainExternalProjectNS.DTO.BusinessElement
    {
      
         public BusinessUnit()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
		}
       
       /// <summary>
       /// Nothing is appended because the class has no fields of its own, and this override does
       /// not write the base fields.
       /// </summary>
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
       }

       /// <summary>
       /// Returns this class's descriptor, so the instance is not reported as BusinessElement.
       /// </summary>
       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BusinessUnit), 
                                                                                      "BusinessUnit", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BusinessUnit(),
                                                                                      -2);
    }
}

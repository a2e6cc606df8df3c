/*
 * A BusinessElement subtype that adds no fields of its own: its raw conversion methods only pass
 * through to the base class, and AddFieldsToJSON appends nothing. What sets it apart is its own
 * DomainType, which names it and builds new empty instances, and GetDomainType returns that
 * descriptor.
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
    public class BusinessEntity : global::DomainExternalProjectNS.DTO.BusinessElement
    {
      
         public BusinessEntity()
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
       /// Left empty because the class has no fields of its own; this override does not append the
       /// base fields.
       /// </summary>
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       /// <summary>
       /// The factory relies on the parameterless constructor, which sets nothing because there are
       /// no fields to set.
       /// </summary>
       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BusinessEntity), 
                                                                                      "BusinessEntity", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BusinessEntity(),
                                                                                      -2);
    }
}

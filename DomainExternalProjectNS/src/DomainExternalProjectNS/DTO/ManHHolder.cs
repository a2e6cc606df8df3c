/*
 * Wraps a single double so it can be carried as a domain data object. ToRawImpl writes it under
 * DtoClassesIds.ManHHolder_value after the base fields, FillFromRawImpl reads it back the same
 * way, and AddFieldsToJSON emits it as a comma-led "value" entry.
 */
using Evsalin;
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Collections;
using Evsalin.Domain;


namespace DomainExternalProjectNS.DTO
{
   public class ManHHolder : DomainScalarDTO
   {
       /// <summary>
       /// The factory builds an instance whose value stays 0 until FillFromRawImpl sets it.
       /// </summary>
       public readonly static DomainType DomainType = new DomainType (typeof(ManHHolder), "ManHHolder", () => new ManHHolder(), classID: -2);

       public double value;
       public ManHHolder() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.ManHHolder_value, value);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         GetField (rawConvertor, raw, DtoClassesIds.ManHHolder_value, out value);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""value"" : "), value);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

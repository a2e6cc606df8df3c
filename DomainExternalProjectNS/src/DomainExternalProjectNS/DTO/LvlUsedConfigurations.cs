/*
 * Holds two ints, prev and current, and a lastRunAt time in a serializable data object. After the
 * base class, ToRawImpl and FillFromRawImpl handle these three fields in the same order under
 * matching DtoClassesIds keys. AddFieldsToJSON prints them as JSON entries.
 */
using System;
using Evsalin;
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Collections;
using Evsalin.Domain;


namespace DomainExternalProjectNS.DTO
{
   public class LvlUsedConfigurations : DomainScalarDTO
   {
       public readonly static DomainType DomainType = new DomainType (typeof(LvlUsedConfigurations), "LvlUsedConfigurations", () => new LvlUsedConfigurations(), classID: -2);

       public int prev;
       public int current;
       public DateTime lastRunAt;
       public LvlUsedConfigurations() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, prev);
         AddField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, current);
         // lastRunAt is written with the general AddField rather than AddDateField and read back
         // with GetField to match.
         AddField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, lastRunAt);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // A new instance holds 0, 0 and DateTime.MinValue until these out reads replace all three
         // fields.
         GetField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, out prev);
         GetField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, out current);
         GetField (rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, out lastRunAt);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""prev"" : "), prev);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""current"" : "), current);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""lastRunAt"" : "), lastRunAt);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

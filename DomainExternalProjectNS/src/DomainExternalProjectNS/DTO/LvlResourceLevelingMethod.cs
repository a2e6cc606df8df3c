/*
 * Describes a LvlResourceLevelingMethod as a serializable data object: an enum type and two double
 * thresholds. After the base class, the raw write and read methods handle these three fields in
 * the same order with matching DtoClassesIds keys. AddFieldsToJSON renders the same fields as
 * comma-led JSON entries.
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
   public class LvlResourceLevelingMethod : DomainScalarDTO
   {
       public readonly static DomainType DomainType = new DomainType (typeof(LvlResourceLevelingMethod), "LvlResourceLevelingMethod", () => new LvlResourceLevelingMethod(), classID: -2);

       public LvlResourceLevelingMethodType type;
       public double threshold;
       public double inAvailableSlackPriorityThreshold;
       public LvlResourceLevelingMethod() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         // The enum goes through AddEnumField, so the read side must use GetEnumField for the same
         // key.
         AddEnumField <TRaw, LvlResourceLevelingMethodType> (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, type);
         // Both thresholds are stored as given, with no range check made on them here.
         AddField (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, threshold);
         AddField (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, inAvailableSlackPriorityThreshold);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
		         // This read mirrors ToRawImpl field for field, including the enum-specific getter
		         // for type.
		         GetEnumField <TRaw, LvlResourceLevelingMethodType> (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, out type);
         GetField (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, out threshold);
         GetField (rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, out inAvailableSlackPriorityThreshold);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""type"" : "), type);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""threshold"" : "), threshold);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""inAvailableSlackPriorityThreshold"" : "), inAvailableSlackPriorityThreshold);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

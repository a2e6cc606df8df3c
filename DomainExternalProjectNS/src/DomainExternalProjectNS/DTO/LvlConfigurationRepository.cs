/*
 * Holds a configuration store as a serializable data object: a map from int to LvlConfiguration, a
 * collection of ints, pools of LvlConfiguration and LvlResourceLevelingMethod objects, and an
 * update time. ToRawImpl and FillFromRawImpl mirror each other: each calls the base first and then
 * handles the same five fields under the same DtoClassesIds keys. AddFieldsToJSON writes those
 * fields as JSON text, and the static DomainType supplies a factory that builds an empty instance
 * to read into.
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
   public class LvlConfigurationRepository : DomainScalarDTO
   {
       /// <summary>
       /// The lambda yields a blank instance with null collections and DateTime.MinValue;
       /// FillFromRawImpl then overwrites every field.
       /// </summary>
       public readonly static DomainType DomainType = new DomainType (typeof(LvlConfigurationRepository), "LvlConfigurationRepository", () => new LvlConfigurationRepository(), classID: -2);

       public DomainMap<int, LvlConfiguration> configurations;
       public DomainCollection<int> mainConfigurations;
       public DomainCollection<LvlConfiguration> configurationsPool;
       public DomainCollection<LvlResourceLevelingMethod> levelingMethodsPool;
       public DateTime updatedOn;
       public LvlConfigurationRepository() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         // Each field is written under its own DtoClassesIds key with an explicit type argument,
         // and FillFromRawImpl reads it back with the same key and type.
         AddField <TRaw, DomainMap<int, LvlConfiguration>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, configurations);
         AddField <TRaw, DomainCollection<int>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, mainConfigurations);
         AddField <TRaw, DomainCollection<LvlConfiguration>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, configurationsPool);
         AddField <TRaw, DomainCollection<LvlResourceLevelingMethod>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, levelingMethodsPool);
         // updatedOn goes through the general AddField overload rather than AddDateField, so the
         // read side uses GetField to match.
         AddField (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, updatedOn);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // Because each target is an out argument, every field is assigned here, replacing
         // whatever the instance held before.
         GetField <TRaw, DomainMap<int, LvlConfiguration>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, out configurations);
         GetField <TRaw, DomainCollection<int>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, out mainConfigurations);
         GetField <TRaw, DomainCollection<LvlConfiguration>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, out configurationsPool);
         GetField <TRaw, DomainCollection<LvlResourceLevelingMethod>> (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, out levelingMethodsPool);
         GetField (rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, out updatedOn);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         // Each entry is a comma, the quoted name and " : " followed by the value, so these
         // entries extend text the caller has already written for the object.
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""configurations"" : "), configurations);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""mainConfigurations"" : "), mainConfigurations);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""configurationsPool"" : "), configurationsPool);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""levelingMethodsPool"" : "), levelingMethodsPool);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""updatedOn"" : "), updatedOn);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

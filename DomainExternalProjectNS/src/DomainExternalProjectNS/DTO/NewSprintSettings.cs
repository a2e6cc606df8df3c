/*
 * Holds the NewSprintSettings values as a serializable data object: three flags (supported,
 * enabled and ignoreBacklog) and three ints (interval, duration and maxRunning). ToRawImpl writes
 * the six fields after the base under their DtoClassesIds keys, and FillFromRawImpl reads them
 * back in the same order. AddFieldsToJSON prints them as comma-led JSON entries.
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
   public class NewSprintSettings : DomainScalarDTO
   {
       /// <summary>
       /// The factory gives every flag false and every int 0 until FillFromRawImpl runs.
       /// </summary>
       public readonly static DomainType DomainType = new DomainType (typeof(NewSprintSettings), "NewSprintSettings", () => new NewSprintSettings(), classID: -2);

       /// <summary>
       /// supported and enabled are stored side by side, and nothing here requires enabled to be
       /// false when supported is.
       /// </summary>
       public bool supported;
       public bool enabled;
       /// <summary>
       /// interval, duration and maxRunning are plain ints with no range check, so zero or negative
       /// values are stored and printed as given.
       /// </summary>
       public int interval;
       public int duration;
       public int maxRunning;
       public bool ignoreBacklog;
       public NewSprintSettings() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_supported, supported);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_enabled, enabled);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_interval, interval);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_duration, duration);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_maxRunning, maxRunning);
         AddField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_ignoreBacklog, ignoreBacklog);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // Reads mirror the write order and keys, so adding a field means adding it to all three
         // methods under one new DtoClassesIds key.
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_supported, out supported);
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_enabled, out enabled);
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_interval, out interval);
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_duration, out duration);
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_maxRunning, out maxRunning);
         GetField (rawConvertor, raw, DtoClassesIds.NewSprintSettings_ignoreBacklog, out ignoreBacklog);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""supported"" : "), supported);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""enabled"" : "), enabled);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""interval"" : "), interval);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""duration"" : "), duration);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""maxRunning"" : "), maxRunning);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""ignoreBacklog"" : "), ignoreBacklog);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

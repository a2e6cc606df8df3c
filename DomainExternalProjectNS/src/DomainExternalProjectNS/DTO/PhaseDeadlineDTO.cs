/*
 * Carries a phase deadline as a serializable data object: an int id, a deadline, a baseline
 * deadline and an isAutoCalculated flag. ToRawImpl writes these after the base fields under
 * DtoClassesIds keys, using the date-specific calls for both DateTime fields. FillFromRawImpl
 * reads them back in the same order, and AddFieldsToJSON prints all four as JSON entries.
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
   public class PhaseDeadlineDTO : DomainScalarDTO
   {
       public readonly static DomainType DomainType = new DomainType (typeof(PhaseDeadlineDTO), "PhaseDeadlineDTO", () => new PhaseDeadlineDTO(), classID: -2);

       public int id;
       public DateTime deadline;
       /// <summary>
       /// isAutoCalculated is stored alongside deadline, and nothing here recalculates deadline
       /// from it.
       /// </summary>
       public bool isAutoCalculated;
       public DateTime baselineDeadline;
       public PhaseDeadlineDTO() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_id, id);
         // Both dates use AddDateField and are matched by GetDateField on read, while the int and
         // bool use the general overloads.
         AddDateField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_deadline, deadline);
         AddField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_isAutoCalculated, isAutoCalculated);
         AddDateField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_baselineDeadline, baselineDeadline);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // Each out read overwrites its field, so a reused instance keeps nothing from before.
         GetField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_id, out id);
         GetDateField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_deadline, out deadline);
         GetField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_isAutoCalculated, out isAutoCalculated);
         GetDateField (rawConvertor, raw, DtoClassesIds.PhaseDeadlineDTO_baselineDeadline, out baselineDeadline);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""id"" : "), id);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""deadline"" : "), deadline);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""isAutoCalculated"" : "), isAutoCalculated);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""baselineDeadline"" : "), baselineDeadline);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

/*
 * Carries a milestone record as a serializable data object: an int id and identity strings,
 * deadline dates, feasibility and movement flags, two lists of ConstrainedMilestoneDTO, linked
 * milestone names and a map of StepPlanningDTO by int. ToRawImpl and FillFromRawImpl walk the same
 * fifteen fields in the same order after the base class, each field under its own DtoClassesIds
 * key, and AddFieldsToJSON writes those fifteen as comma-led JSON entries. The three DateTime
 * fields use the date-specific add and get calls, while the other fields use the general ones.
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
   public class MilestoneDTO : DomainScalarDTO
   {
       /// <summary>
       /// The factory yields a milestone with null strings and collections, false flags and
       /// DateTime.MinValue dates, and FillFromRawImpl then assigns every field.
       /// </summary>
       public readonly static DomainType DomainType = new DomainType (typeof(MilestoneDTO), "MilestoneDTO", () => new MilestoneDTO(), classID: -2);

       /// <summary>
       /// id is an int and uniqueId a separate string; both are stored and printed independently,
       /// and nothing here checks one against the other.
       /// </summary>
       public int id;
       public string uniqueId;
       public string name;
       public DateTime deadline;
       public DateTime baselineDeadline;
       public DomainCollection<int> effectivePhases;
       public bool isFeasible;
       /// <summary>
       /// startUnfeasible is a plain DateTime that is kept and serialized whether or not isFeasible
       /// is set; nothing here links the two.
       /// </summary>
       public DateTime startUnfeasible;
       /// <summary>
       /// nextConstraints and prevConstraints share a type but are written, read and printed under
       /// separate keys, so each side must keep its own key for each list.
       /// </summary>
       public DomainCollection<ConstrainedMilestoneDTO> nextConstraints;
       public DomainCollection<ConstrainedMilestoneDTO> prevConstraints;
       public bool canBeMoved;
       public bool isOnlyStartMilestone;
       public string targetMilestone;
       public DomainCollection<string> linkedMilestones;
       /// <summary>
       /// plannings maps an int to a StepPlanningDTO, and the full map type is given as the type
       /// argument on both the write and the read.
       /// </summary>
       public DomainMap<int, StepPlanningDTO> plannings;
       public MilestoneDTO() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_id, id);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_uniqueId, uniqueId);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_name, name);
         // Dates go through AddDateField here and for baselineDeadline and startUnfeasible, and
         // GetDateField reads each of them back.
         AddDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_deadline, deadline);
         AddDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_baselineDeadline, baselineDeadline);
         // Collection fields name their full generic type in the call, and the read in
         // FillFromRawImpl names the same type.
         AddField <TRaw, DomainCollection<int>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_effectivePhases, effectivePhases);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_isFeasible, isFeasible);
         AddDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_startUnfeasible, startUnfeasible);
         AddField <TRaw, DomainCollection<ConstrainedMilestoneDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_nextConstraints, nextConstraints);
         AddField <TRaw, DomainCollection<ConstrainedMilestoneDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_prevConstraints, prevConstraints);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_canBeMoved, canBeMoved);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_isOnlyStartMilestone, isOnlyStartMilestone);
         AddField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_targetMilestone, targetMilestone);
         AddField <TRaw, DomainCollection<string>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_linkedMilestones, linkedMilestones);
         AddField <TRaw, DomainMap<int, StepPlanningDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_plannings, plannings);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // Each out read assigns its field, so once this method returns the instance holds only
         // what the raw data and the base restore supply.
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_id, out id);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_uniqueId, out uniqueId);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_name, out name);
         GetDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_deadline, out deadline);
         GetDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_baselineDeadline, out baselineDeadline);
         GetField <TRaw, DomainCollection<int>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_effectivePhases, out effectivePhases);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_isFeasible, out isFeasible);
         GetDateField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_startUnfeasible, out startUnfeasible);
         GetField <TRaw, DomainCollection<ConstrainedMilestoneDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_nextConstraints, out nextConstraints);
         GetField <TRaw, DomainCollection<ConstrainedMilestoneDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_prevConstraints, out prevConstraints);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_canBeMoved, out canBeMoved);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_isOnlyStartMilestone, out isOnlyStartMilestone);
         GetField (rawConvertor, raw, DtoClassesIds.MilestoneDTO_targetMilestone, out targetMilestone);
         GetField <TRaw, DomainCollection<string>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_linkedMilestones, out linkedMilestones);
         GetField <TRaw, DomainMap<int, StepPlanningDTO>> (rawConvertor, raw, DtoClassesIds.MilestoneDTO_plannings, out plannings);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         // Each entry is appended as a comma, the quoted field name and " : ", then the value, for
         // example , "id" : followed by the id, so the output extends text already written for the
         // object.
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""id"" : "), id);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""uniqueId"" : "), uniqueId);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""name"" : "), name);
         // DateTime values are passed straight to AppendJSONStringValue here, not through a
         // date-specific helper as in the raw write.
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""deadline"" : "), deadline);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""baselineDeadline"" : "), baselineDeadline);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""effectivePhases"" : "), effectivePhases);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""isFeasible"" : "), isFeasible);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""startUnfeasible"" : "), startUnfeasible);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""nextConstraints"" : "), nextConstraints);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""prevConstraints"" : "), prevConstraints);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""canBeMoved"" : "), canBeMoved);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""isOnlyStartMilestone"" : "), isOnlyStartMilestone);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""targetMilestone"" : "), targetMilestone);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""linkedMilestones"" : "), linkedMilestones);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""plannings"" : "), plannings);
      }
      
      /// <summary>
      /// Returns the shared static descriptor, so every MilestoneDTO reports the same DomainType.
      /// </summary>
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

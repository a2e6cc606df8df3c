/*
 * Pairs a step id with a comment id, both strings, as a serializable data object. ToRawImpl and
 * FillFromRawImpl move the pair to and from raw form under matching DtoClassesIds keys, and
 * AddFieldsToJSON prints it as two JSON entries.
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
   public class NotAddedComment : DomainScalarDTO
   {
       public readonly static DomainType DomainType = new DomainType (typeof(NotAddedComment), "NotAddedComment", () => new NotAddedComment(), classID: -2);

       /// <summary>
       /// Both ids are plain strings, and nothing here checks their format or that they refer to
       /// existing items.
       /// </summary>
       public string stepId;
       public string commentId;
       public NotAddedComment() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         AddField (rawConvertor, raw, DtoClassesIds.NotAddedComment_stepId, stepId);
         AddField (rawConvertor, raw, DtoClassesIds.NotAddedComment_commentId, commentId);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         // The out reads replace both ids, so a reused instance keeps nothing from before.
         GetField (rawConvertor, raw, DtoClassesIds.NotAddedComment_stepId, out stepId);
         GetField (rawConvertor, raw, DtoClassesIds.NotAddedComment_commentId, out commentId);
      }
	   
      
		
      override protected void AddFieldsToJSON(StringBuilder _str_)
      {
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""stepId"" : "), stepId);
         DomainDTO.Utils.AppendJSONStringValue (_str_.Append (", ").Append (@"""commentId"" : "), commentId);
      }
      
      override protected DomainType GetDomainType()
      {
         return DomainType;
      }
   }
}

/*
 * Has the same shape as NotAddedComment but is registered as its own DomainType with its own
 * DtoClassesIds keys. It holds a step id and a comment id, both strings, which are moved to and
 * from raw form after the base fields and printed as JSON entries.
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
   public class NotModifiedComment : DomainScalarDTO
   {
       /// <summary>
       /// A separate DomainType name and factory keep this type apart from NotAddedComment even
       /// though the fields match.
       /// </summary>
       public readonly static DomainType DomainType = new DomainType (typeof(NotModifiedComment), "NotModifiedComment", () => new NotModifiedComment(), classID: -2);

       public string stepId;
       public string commentId;
       public NotModifiedComment() { }
   
   
           		
      override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl (rawConvertor, raw);
         // Keys come from the NotModifiedComment_ group of DtoClassesIds, and FillFromRawImpl
         // reads with the same ones.
         AddField (rawConvertor, raw, DtoClassesIds.NotModifiedComment_stepId, stepId);
         AddField (rawConvertor, raw, DtoClassesIds.NotModifiedComment_commentId, commentId);
      }
	           
      override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.FillFromRawImpl (rawConvertor, raw);
         GetField (rawConvertor, raw, DtoClassesIds.NotModifiedComment_stepId, out stepId);
         GetField (rawConvertor, raw, DtoClassesIds.NotModifiedComment_commentId, out commentId);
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

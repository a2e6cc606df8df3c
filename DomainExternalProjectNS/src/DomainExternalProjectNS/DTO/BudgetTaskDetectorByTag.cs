/*
 * A BudgetTaskDetector variant that carries a single tag string and converts it to and from a raw
 * form through an IRawConvertor. ToRawImpl and FillFromRawImpl give the base class its turn first,
 * then write or read tag under one DtoClassesIds key. AddFieldsToJSON appends tag as a JSON
 * member, and the static DomainType gives the class name and a factory for empty instances.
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
    public class BudgetTaskDetectorByTag : global::DomainExternalProjectNS.DTO.BudgetTaskDetector
    {
        /// <summary>
        /// Holds one string, unlike BudgetTaskDetectorByAnyTag, which holds a list; it is null on a
        /// new instance.
        /// </summary>
        public string tag;
      
         public BudgetTaskDetectorByTag()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByTag_tag, tag);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            // Reads with the same key used in ToRawImpl; changing one without the other breaks the
            // round trip.
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByTag_tag, out tag);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByTag), 
                                                                                      "BudgetTaskDetectorByTag", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByTag(),
                                                                                      -2);
    }
}

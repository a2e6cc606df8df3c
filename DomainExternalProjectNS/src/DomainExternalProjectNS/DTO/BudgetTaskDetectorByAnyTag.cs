/*
 * A BudgetTaskDetector variant that carries a list of tag strings and converts it to and from a
 * raw form through an IRawConvertor. Each direction lets the base class handle its fields first,
 * then writes or reads the list under one DtoClassesIds key. AddFieldsToJSON appends the list as a
 * JSON member, and the static DomainType supplies the class name and a factory for empty
 * instances. No matching logic appears here; the class only holds and moves the data.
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
    public class BudgetTaskDetectorByAnyTag : global::DomainExternalProjectNS.DTO.BudgetTaskDetector
    {
        /// <summary>
        /// Null on a new instance until FillFromRawImpl or a caller assigns it.
        /// </summary>
        public DomainCollection<string>  tags;
      
         public BudgetTaskDetectorByAnyTag()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The explicit type arguments must match those on the GetField call in
            // FillFromRawImpl.
            base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByAnyTag_tags, tags);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByAnyTag_tags, out tags);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByAnyTag), 
                                                                                      "BudgetTaskDetectorByAnyTag", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByAnyTag(),
                                                                                      -2);
    }
}

/*
 * A BudgetTaskDetector variant that carries one string, substr, and converts it to and from a raw
 * form through an IRawConvertor. Writing and reading each call the base implementation first and
 * then handle substr under a shared DtoClassesIds key, so the order of fields is the same in both
 * directions. AddFieldsToJSON appends substr as one more JSON member. The static DomainType
 * supplies the name and a factory for empty instances.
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
    public class BudgetTaskDetectorByName : global::DomainExternalProjectNS.DTO.BudgetTaskDetector
    {
        /// <summary>
        /// Null on a new instance; it is only stored and read here, and this class does no matching
        /// with it.
        /// </summary>
        public string substr;
      
         public BudgetTaskDetectorByName()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByName_substr, substr);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BudgetTaskDetectorByName_substr, out substr);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // Begins with a comma, so it extends output already in the builder.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"substr\" : "), substr);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByName), 
                                                                                      "BudgetTaskDetectorByName", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BudgetTaskDetectorByName(),
                                                                                      -2);
    }
}

/*
 * Carries a list of skipped lines on top of the fields of BaseAPIResponse and converts itself to
 * and from a raw form through an IRawConvertor. ToRawImpl and FillFromRawImpl both let the base
 * class go first, then write or read the list under one DtoClassesIds key, so the two sides stay
 * matched. AddFieldsToJSON adds the list as one more JSON member. The static DomainType gives the
 * class name and a factory for empty instances.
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
    public class BaseImportFromFileResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// Null after construction; FillFromRawImpl assigns it through an out argument.
        /// </summary>
        public DomainCollection<string>  skippedLines;
      
         public BaseImportFromFileResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseImportFromFileResponse_skippedLines, skippedLines);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BaseImportFromFileResponse_skippedLines, out skippedLines);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // The leading comma means this member can only follow text already in the builder, and
          // this override does not append the base class's fields.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skippedLines\" : "), skippedLines);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BaseImportFromFileResponse), 
                                                                                      "BaseImportFromFileResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BaseImportFromFileResponse(),
                                                                                      -2);
    }
}

/*
 * Holds one boolean, hasValue. It is written after the inherited fields in the raw form, read back
 * in the same way, and emitted as a single JSON entry.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {

    /// <summary>
    /// Derives straight from DomainScalarDTO and adds only hasValue to the inherited fields.
    /// </summary>
    public class GroupTaskListFilterBase :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      /// <summary>
      /// false on a fresh instance from the factory.
      /// </summary>
      public Boolean hasValue;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, this.hasValue);
      }
      
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, out this.hasValue);
      }

      /// <summary>
      /// Writes one entry, led by a comma like every entry in these DTOs, for example , "hasValue"
      /// : followed by the helper's text for false.
      /// </summary>
      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasValue\" : "), this.hasValue);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterBase), "GroupTaskListFilterBase", () => new GroupTaskListFilterBase(), -2);
    }
}

/*
 * Pairs an int attributeId with an AttributeCondition enum value and converts both into the raw
 * form, back from it, and into JSON entries.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {
    public class GroupTaskListAttribute :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      public int attributeId;
      /// <summary>
      /// condition holds the enum's zero value on a fresh instance, since the factory sets no
      /// fields.
      /// </summary>
      public DomainExternalResourcePoolNS.DTO.AttributeCondition condition;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, this.attributeId);
         // The enum goes through AddEnumField here and GetEnumField in FillFromRawImpl. A change
         // to one side needs the same change on the other.
         AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, this.condition);
      }
      
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, out this.attributeId);
				GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, out this.condition);
      }

      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributeId\" : "), this.attributeId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), this.condition);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttribute), "GroupTaskListAttribute", () => new GroupTaskListAttribute(), -2);
    }
}

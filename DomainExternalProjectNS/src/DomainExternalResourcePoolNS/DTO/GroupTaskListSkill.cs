/*
 * Holds a skill value with a minimum and maximum level, all as ints, and converts them into the
 * raw form, back from it, and into JSON entries.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO {
    public class GroupTaskListSkill :  Evsalin.Domain.DTO.DomainScalarDTO
    {
      public int skill;
      /// <summary>
      /// minLevel and maxLevel are copied unchanged in every method here, so whoever sets them must
      /// keep any order between them. Both are 0 on a fresh instance.
      /// </summary>
      public int minLevel;
      public int maxLevel;

      protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
         base.ToRawImpl(rawConvertor, raw);

         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, this.skill);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, this.minLevel);
         AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, this.maxLevel);
      }
      
      protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
      {
   			base.FillFromRawImpl(rawConvertor, raw);

				// Reads the three ints back under the same keys as ToRawImpl, after the inherited
				// fields, overwriting whatever was there.
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, out this.skill);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, out this.minLevel);
				GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, out this.maxLevel);
      }

      protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // For skill 3, minLevel 1 and maxLevel 4, this writes three comma-led entries keyed
            // "skill", "minLevel" and "maxLevel". The numbers are written by
            // AppendJSONStringValue.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), this.minLevel);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), this.maxLevel);
        }

        protected override DomainType GetDomainType() => DomainType;

        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListSkill), "GroupTaskListSkill", () => new GroupTaskListSkill(), -2);
    }
}

/*
 * Moves a skill requirement, made of a skill id with minimum and maximum levels, between the
 * object, raw form and JSON. The base class's fields are written before its own.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupTaskListSkill : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupTaskListSkill() { 
        } 
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListSkill), nameof(GroupTaskListSkill), () => new GroupTaskListSkill(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, skill);
			// minLevel and maxLevel are stored as given; nothing here checks their order, so min 5
			// with max 2 round-trips unchanged.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, minLevel);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, maxLevel);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			// Reads the three ints by the keys used in ToRawImpl, replacing any earlier values.
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, out skill);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, out minLevel);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, out maxLevel);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// skill is an int id, so with skill = 4 the builder gets ", "skill" : " and then the
			// helper's text for 4.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), minLevel);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), maxLevel);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}

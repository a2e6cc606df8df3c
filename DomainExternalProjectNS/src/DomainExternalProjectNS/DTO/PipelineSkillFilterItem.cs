/*
 * Describes one skill criterion with lower and upper level bounds, as three integers in a scalar
 * DTO. The raw round trip uses its own DtoClassesIds constants after the base call, and the JSON
 * output appends comma-led pairs.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
	public class PipelineSkillFilterItem : DomainScalarDTO
	{
        /// <summary>Gets a <see cref="Evsalin.Domain.DomainType"/> used to describe objects of this type.</summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineSkillFilterItem), "PipelineSkillFilterItem", () => new PipelineSkillFilterItem(), -2);

        /// <summary>
        /// Stored as a bare integer with no range check.
        /// </summary>
        public int skill;

		/// <summary>
		/// minLevel and maxLevel are kept exactly as given. Nothing here checks that minLevel is at
		/// most maxLevel, and an unfilled instance has both at 0.
		/// </summary>
		public int minLevel;

		public int maxLevel;

        public PipelineSkillFilterItem() : base()
        {
        }


        /// <summary>
        /// Writes the base data, then skill, minLevel and maxLevel under their own ids.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, minLevel);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, maxLevel);
        }

        /// <summary>
        /// Reads the same three ids back, overwriting each field through out.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, out minLevel);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, out maxLevel);
        }

        /// <summary>
        /// Produces `, "skill" : ` followed by the value, and likewise for the two levels, so the
        /// fragment needs a preceding member to form valid JSON.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"minLevel\" : "), this.minLevel);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxLevel\" : "), this.maxLevel);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}

/*
 * Links one skill id to a collection of int levels required for a project. Both fields are written
 * to raw form and read back under matching ProjectRequiredSkillDTO_ keys after the base step, and
 * are appended to JSON as comma-prefixed entries. The static DomainType supplies the name and a
 * factory.
 */
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectRequiredSkillDTO : DomainScalarDTO
    {
        public int skillId;

        /// <summary>
        /// Null by default. Order, duplicates and value range are not checked here.
        /// </summary>
        public DomainCollection<int> levels;

        public ProjectRequiredSkillDTO()
        {
        }

        /// <summary>
        /// skillId uses the general overload, and levels uses the one with
        /// DomainCollection&lt;int&gt; as its second type argument. FillFromRawImpl uses the same
        /// pairing.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectRequiredSkillDTO_skillId, this.skillId);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectRequiredSkillDTO_levels, this.levels);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectRequiredSkillDTO_skillId, out this.skillId);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectRequiredSkillDTO_levels, out this.levels);
        }

        /// <summary>
        /// Two entries, each prefixed with ", ", appended after whatever the caller already wrote.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"skillId\" : "), this.skillId);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"levels\" : "), this.levels);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(ProjectRequiredSkillDTO), "ProjectRequiredSkillDTO", (() => new ProjectRequiredSkillDTO()), -2);
    }
}

using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Informations that identify the level of a skill for a level<para/>
	/// See also: <see cref="GroupTaskListSkill" />.</summary>
	public partial class GroupTaskListSkill : DomainScalarDTO {
		/// <summary>The ID of a skill.<para/></summary>
		public int skill;

		/// <summary>The minimum level for the skill.<para/></summary>
		public int minLevel;

		/// <summary>The maximum level for the skill.<para/></summary>
		public int maxLevel;

	}
}

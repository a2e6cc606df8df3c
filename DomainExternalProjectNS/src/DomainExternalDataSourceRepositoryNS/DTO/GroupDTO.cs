using System.Linq;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>A group of projects, tasks or processes.<para/>
	/// See also: <see cref="GroupDTO" />.</summary>
	public partial class GroupDTO : DomainScalarDTO {
		/// <summary>The unique ID of the Project Group or Program.</summary>
		public int id;

		/// <summary>The unique name of the Project Group or Program.</summary>
		public string name;

		/// <summary>
		/// Each entry assigns a set of sub users starting from one date.
		/// </summary>
		public DomainCollection<GroupMembersAssignmentDTO> members;

		public Color color;

		public bool isSuperGroup;

		/// <summary>
		/// IDs of other groups, meaningful when isSuperGroup is true.
		/// </summary>
		public DomainCollection<int> subGroups;

		public double rate;

		public double averageRate;

		/// <summary>
		/// Tells a rate given on this group apart from one taken from averageRate.
		/// </summary>
		public bool isRateSpecified;

		public double riskFactor;

		public double averageRiskFactor;

		/// <summary>
		/// Tells a risk factor given on this group apart from one taken from averageRiskFactor.
		/// </summary>
		public bool isRiskFactorSpecified;

		public bool isMaterialGroup;

		public string materialName;

		public string materialShortName;

		public double materialRate;

		public double materialCost;

		/// <summary>Unconstrained, Later Times: The pattern is False, False.</summary>
		public bool isUCLT;

		/// <summary>Tags are simpler than attributes. They are just free form text added to and removed from a Task or Project</summary>
		public DomainCollection<string> tags;

		public int primaryGroupId;

		public string bookingId;

		/// <summary>Attributes assigned to the project.</summary>
		public DomainCollection<int> attributeIds;

		/// <summary>
		/// Keyed by custom field ID; each value is held in a ValueHolder.
		/// </summary>
		public DomainMap<int, ValueHolder> customFields;

		/// <summary>A custom group ID that can be set by users.</summary>
		public string customGroupId;

	}
}

using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>An attribute is a grouping mechanism.<para/>
	/// See also: <see cref="GroupTaskListAttribute" />.</summary>
	public partial class GroupTaskListAttribute : DomainScalarDTO {
		/// <summary>The ID of an attribute.</summary>
		public int attributeId;

		/// <summary>An attribute condition.</summary>
		public AttributeCondition condition;

	}
}

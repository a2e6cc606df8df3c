using System;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Members of a Project Group or a Program.<para/>
	/// See also: <see cref="GroupMembersAssignmentDTO" />.</summary>
	public partial class GroupMembersAssignmentDTO : DomainScalarDTO {
		/// <summary>The date the assignment begins.<para/></summary>
		public DateTime startDate;

		/// <summary>The assigned user or profile.<para/></summary>
		public DomainCollection<int> subUsers;

	}
}

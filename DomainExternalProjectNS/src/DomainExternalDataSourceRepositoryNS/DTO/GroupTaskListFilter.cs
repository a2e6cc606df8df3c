using System;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>List Filter for the Task List endpoint.<para/>
	/// See also: <see cref="GroupTaskListFilter" />.</summary>
	public partial class GroupTaskListFilter : DomainScalarDTO {
		/// <summary>ID of the filter.<para/></summary>
		public string id;

		/// <summary>Name of the filter.<para/></summary>
		public string name;

		/// <summary>ID of the user creating the filter.<para/></summary>
		public int userId;

		/// <summary>Date/Time the filter was created.<para/></summary>
		public DateTime createdOn;

		/// <summary>Date/Time the filter was last updated.<para/></summary>
		public DateTime updatedOn;

		/// <summary>Informations that will return the tasks that are filtered.<para/></summary>
		public GroupTaskListFilterValue filterValue;

		/// <summary>The task list columns that are visible.<para/></summary>
		public DomainCollection<TaskListColumn> shownFields;

	}
}

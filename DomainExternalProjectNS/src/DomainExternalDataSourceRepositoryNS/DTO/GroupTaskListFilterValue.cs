using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Informations that will return the tasks that are filtered<para/>
	/// See also: <see cref="GroupTaskListFilterValue" />.</summary>
	public partial class GroupTaskListFilterValue : DomainScalarDTO {
		/// <summary>Filter the tasks that belongs to the selected projects.<para/></summary>
		public GroupTaskListProjectFilter project;

		/// <summary>Filter the tasks that belongs to the selected steps.<para/></summary>
		public GroupTaskListStepFilter step;

		/// <summary>Filter the tasks that belongs to the selected resources.<para/></summary>
		public GroupTaskListResourceFilter resource;

	}
}

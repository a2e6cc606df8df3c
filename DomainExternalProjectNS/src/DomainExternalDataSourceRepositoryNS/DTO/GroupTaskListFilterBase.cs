using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Filter items reference.<para/>
	/// See also: <see cref="GroupTaskListFilterBase" />.</summary>
	public partial class GroupTaskListFilterBase : DomainScalarDTO {
		/// <summary>
		/// Stored, read and rendered like any other flag.
		/// </summary>
		public bool hasValue;

	}
}

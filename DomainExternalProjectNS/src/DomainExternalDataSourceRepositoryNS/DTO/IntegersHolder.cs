using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Holds a list of integers.<para/>
	/// See also: <see cref="IntegersHolder" />.</summary>
	public partial class IntegersHolder : DomainScalarDTO {
		/// <summary>
		/// The wrapped list of integers.
		/// </summary>
		public DomainCollection<int> value;

	}
}

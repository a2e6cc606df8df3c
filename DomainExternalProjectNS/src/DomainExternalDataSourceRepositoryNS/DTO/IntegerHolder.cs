using Evsalin.Domain.DTO;
using Evsalin.Domain.Types;
using Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>Holds an integer value.<para/>
	/// See also: <see cref="IntegerHolder" />.</summary>
	public partial class IntegerHolder : DomainScalarDTO {
		/// <summary>
		/// The single wrapped integer.
		/// </summary>
		public int value;

	}
}

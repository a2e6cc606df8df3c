/*
 * Binds DomainCollectionDTOBase to a concrete element type and supplies a per-type DomainType
 * factory.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Factory;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Queries;
using Evsalin.Domain.QueryEngine;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Expressions;
using System.Runtime.Serialization.Json;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class DomainCollection<T> : DomainCollectionDTOBase<T>, IRawConvertible
	{
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		public DomainCollection ()
		{
		}
		
		/// <summary>
		/// A separate instance exists for each closed type, such as DomainCollection&lt;int&gt;
		/// used for userIds elsewhere here. Its name comes from FullName, which spells out the
		/// element type.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType (typeof(DomainCollection<T>), typeof(DomainCollection<T>).FullName, () => new DomainCollection<T> (), -2);

	}
}

/*
 * Binds DomainMapDTOBase to concrete key and value types and registers each binding through its
 * own DomainType.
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
	public class DomainMap<TKey,T> : DomainMapDTOBase<TKey,T>, IRawConvertible
	{
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		public DomainMap ()
		{
		}
		
		/// <summary>
		/// The field is static per closed generic type, so DomainMap&lt;int,int&gt; gets one entry
		/// whose FullName lists both type arguments.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType (typeof(DomainMap<TKey, T>), typeof(DomainMap<TKey, T>).FullName, () => new DomainMap<TKey, T> (), -2);

	}
}

/*
 * Binds DomainCalendarDTOBase to a concrete type argument and gives each binding a DomainType that
 * can create new instances.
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
	public class DomainCalendar<T> : DomainCalendarDTOBase<T>, IRawConvertible
	{
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		public DomainCalendar ()
		{
		}
		
		/// <summary>
		/// A static field in a generic class exists once for each set of type arguments.
		/// DomainCalendar&lt;int&gt; and DomainCalendar&lt;string&gt; therefore each get their own
		/// entry, named by a FullName that includes the argument.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType (typeof(DomainCalendar<T>), typeof(DomainCalendar<T>).FullName, () => new DomainCalendar<T> (), -2);

	}
}

/*
 * Concrete calendar DTO over DomainCalendarDTOBase<T> whose only addition is a type descriptor.
 * Static fields exist once per closed generic type, so each T gets its own DomainType, named by
 * that closed type's FullName.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{
    public class DomainCalendar<T> : DomainCalendarDTOBase<T>
    {
        public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainCalendar<T>),
            typeof(DomainCalendar<T>).FullName, () => new DomainCalendar<T>(), -2);

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public DomainCalendar()
            : base()
        {
        }
    }
}

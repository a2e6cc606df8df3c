/*
 * Concrete collection DTO over DomainCollectionDTOBase<T>. Because statics exist per closed
 * generic, DomainCollection<Int32> and DomainCollection<ProjectGroupDTO> each hold a separate
 * DomainType named by their full closed type name.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{
    public class DomainCollection<T> : DomainCollectionDTOBase<T>
    {
        public new static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainCollection<T>),
            typeof(DomainCollection<T>).FullName, () => new DomainCollection<T>(), -2);

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public DomainCollection()
            : base()
        {
        }
    }
}

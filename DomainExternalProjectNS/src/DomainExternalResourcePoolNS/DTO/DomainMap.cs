/*
 * Concrete map DTO over DomainMapDTOBase<TKey, T> whose only addition is a type descriptor. Each
 * key and value pairing, such as DomainMap<Int32, Int32>, is its own closed type with its own
 * static DomainType and FullName.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{
    public class DomainMap<TKey, T> : DomainMapDTOBase<TKey, T>
    {
        public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainMap<TKey, T>),
            typeof(DomainMap<TKey, T>).FullName, () => new DomainMap<TKey, T>(), -2);

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public DomainMap()
            : base()
        {
        }
    }
}

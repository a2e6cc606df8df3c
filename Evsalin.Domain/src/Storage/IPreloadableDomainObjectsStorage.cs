/*
 * Optional storage capability returning preloaded domain objects as an array.
 */
using Evsalin.Domain.Object;

namespace Evsalin.Domain.Storage {
	public interface IPreloadableDomainObjectsStorage {
		IDomainObject[] PreloadObjects();
	}
}

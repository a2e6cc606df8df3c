using Evsalin.Domain.Object;
using System.Collections.Generic;

namespace Evsalin.Domain
{
    /// <summary>
    /// Field readers keyed by field id. Field ids are unique across the types of a model, so the
    /// id alone picks the reader; reading a field of an object of another type fails as the
    /// reader's cast does.
    /// </summary>
    public class DomainObjectFieldAccessorRepository
    {
        private readonly Dictionary<int, DomainObjectFieldAccessor> _accessors;

        public DomainObjectFieldAccessorRepository(Dictionary<int, DomainObjectFieldAccessor> accessors)
        {
            _accessors = accessors;
        }

        public bool HasField(IRawConvertible raw, int fieldId)
        {
            return _accessors.ContainsKey(fieldId);
        }

        /// <summary>
        /// False when the model has no such field.
        /// </summary>
        public bool Get<T>(IRawConvertible raw, int fieldId, out T value)
        {
            if (!_accessors.TryGetValue(fieldId, out var accessor))
            {
                value = default(T);
                return false;
            }
            value = (T)accessor.GetValue(raw);
            return true;
        }
    }
}

using System;

namespace Evsalin.Domain
{
    /// <summary>
    /// Reads one field of an object of the type it was made for.
    /// </summary>
    public class DomainObjectFieldAccessor
    {
        private readonly Func<object, object> _getter;

        public DomainObjectFieldAccessor(Func<object, object> getter)
        {
            _getter = getter;
        }

        public object GetValue(object obj)
        {
            return _getter(obj);
        }
    }
}

/*
 * Base for setters that read and overwrite one string member of a captured object, through a
 * getter and an assigner supplied by the subclass. Id rereads the member on each access.
 */
using System;

namespace FenvaLio.Anonymization
{
    internal abstract class ValueSetter<T> : IValueSetter where T:class
    {
        private readonly T obj;

        protected ValueSetter(T obj, Func<T, string> idFunc, Action<T, string> replaceIdAction)
        {
            this.obj = obj;
            GetIdFunc = idFunc;
            ReplaceIdFunc = replaceIdAction;
        }

        private Func<T, string> GetIdFunc { get; }

        private Action<T, string> ReplaceIdFunc { get; }

        public string Id => GetIdFunc(obj);

        public void ReplaceId(string value)
        {
            ReplaceIdFunc(obj, value);
        }
    }
}

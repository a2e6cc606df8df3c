using Evsalin.Domain.Object;
using System;

namespace Evsalin.Domain
{
    /// <summary>
    /// Describes one serializable class: its runtime type, its name, how to create an empty
    /// instance, and the id under which it is stored. The id starts as the class id given to the
    /// constructor and is replaced by the repository that registers the type.
    /// </summary>
    public class DomainType
    {
        private readonly Func<IRawConvertible> _creator;

        public DomainType(Type type, string name, Func<IRawConvertible> creator, int classID)
        {
            Type = type;
            Name = name;
            _creator = creator;
            DbTypeId = classID;
        }

        public Type Type { get; }

        public string Name { get; }

        public int DbTypeId { get; private set; }

        public IRawConvertible CreateObject()
        {
            return _creator();
        }

        public DomainType SetDbTypeId(int dbTypeId)
        {
            DbTypeId = dbTypeId;
            return this;
        }
    }
}

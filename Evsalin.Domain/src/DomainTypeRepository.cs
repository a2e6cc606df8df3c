using System;
using System.Collections.Generic;
using System.Linq;

namespace Evsalin.Domain
{
    /// <summary>
    /// The types of one model, found by runtime type, by stored id or by name, together with the
    /// field readers of that model. A lookup that finds nothing returns null.
    /// </summary>
    public class DomainTypeRepository
    {
        private readonly Dictionary<Type, DomainType> _byType;
        private readonly Dictionary<int, DomainType> _byId;
        private readonly Dictionary<string, DomainType> _byName;

        public DomainTypeRepository(DomainType[] types, DomainObjectFieldAccessorRepository accessors)
        {
            _byType = types.ToDictionary(x => x.Type);
            _byId = types.ToDictionary(x => x.DbTypeId);
            _byName = new Dictionary<string, DomainType>();
            foreach (var type in types)
                if (!_byName.ContainsKey(type.Name))
                    _byName.Add(type.Name, type);
            Accessors = accessors;
        }

        public DomainObjectFieldAccessorRepository Accessors { get; }

        public DomainType this[Type type] => _byType.TryGetValue(type, out var result) ? result : null;

        public DomainType this[string typeName] => typeName != null && _byName.TryGetValue(typeName, out var result) ? result : null;

        public DomainType GetTypeById(int id)
        {
            return _byId.TryGetValue(id, out var result) ? result : null;
        }
    }
}

using System.Collections.Generic;
using Elvenix.DataGuard;

namespace FenvaLio.Anonymization
{
    /// <summary>
    /// Gathers the value setters of one guard field and writes each answer back to every setter
    /// that held the asked value.
    /// </summary>
    internal class AnonimizationConverter : IAnonimizationConverter
    {
        private readonly Dictionary<string, List<IValueSetter>> settersByValue = new Dictionary<string, List<IValueSetter>>();

        public AnonimizationConverter(int fieldId)
        {
            FieldId = fieldId;
        }

        public int FieldId { get; }

        public void Add(IValueSetter setter)
        {
            if (!settersByValue.TryGetValue(setter.Id, out var setters))
                settersByValue[setter.Id] = setters = new List<IValueSetter>();
            setters.Add(setter);
        }

        public AnonimizationDTO GetGrpcItem()
        {
            return new AnonimizationDTO { FieldId = FieldId, Content = { settersByValue.Keys } };
        }

        public void Update(string initialString, string anonimizedString)
        {
            foreach (var setter in settersByValue[initialString])
                setter.ReplaceId(anonimizedString);
        }
    }
}

// Stand-in for Office's custom document properties of a project file (DocumentProperties,
// DocumentProperty), kept with the project's file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace ProjectHost.MSProject
{
    public class HostDocumentProperties : DocumentProperties
    {
        private readonly Dictionary<string, object> _values;

        public HostDocumentProperties(Dictionary<string, object> values)
        {
            _values = values;
        }

        public DocumentProperty this[object Index] =>
            Index is string name
                ? (_values.ContainsKey(name) ? new HostDocumentProperty(_values, name) : throw new ArgumentException("No document property " + name))
                : new HostDocumentProperty(_values, _values.Keys.ElementAt(Convert.ToInt32(Index) - 1));

        /// <summary>
        /// Type, LinkToContent and LinkSource are ignored here, and the value is kept as passed,
        /// unlike Office, which stores it as the given Type.
        /// </summary>
        public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource)
        {
            if (_values.ContainsKey(Name))
                throw new ArgumentException("Document property " + Name + " exists");
            _values[Name] = Value;
            return new HostDocumentProperty(_values, Name);
        }

        public IEnumerator GetEnumerator() => _values.Keys.ToList().Select(x => new HostDocumentProperty(_values, x)).GetEnumerator();
    }

    public class HostDocumentProperty : DocumentProperty
    {
        private readonly Dictionary<string, object> _values;

        public HostDocumentProperty(Dictionary<string, object> values, string name)
        {
            _values = values;
            Name = name;
        }

        public string Name { get; }

        public dynamic Value { get => _values[Name]; set => _values[Name] = value; }
    }
}

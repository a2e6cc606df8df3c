/*
 * Holds a keyed map that loads from and saves to a raw form through an IRawConvertor; saving tags
 * the raw with the subclass's domain type, then writes the count and the entries.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Evsalin.Domain.DTO
{
    public abstract class DomainMapDTOBase<TKey, T> : Dictionary<TKey, T>, IRawConvertible
    {
        protected abstract DomainType GetDomainType();

        public DomainObjectId Id { get; set; }

        public void FillFromRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            IEnumerable<KeyValuePair<TKey, T>> items;
            rawConvertor.GetMap(raw, out items);
            // Cleared first so entries from an earlier load are dropped; a key repeated by the
            // convertor makes Add throw.
            Clear();
            foreach (var c in items)
            {
                Add(c.Key, c.Value);
            }
        }

        public TRaw ToRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            rawConvertor.SetType(raw, GetDomainType());
            rawConvertor.SetMap(raw, this.Count, this);
            return raw;
        }

        public override string ToString()
        {
            return ToJSON();
        }

        public string ToJSON()
        {
            return "[]";
        }
    }
}

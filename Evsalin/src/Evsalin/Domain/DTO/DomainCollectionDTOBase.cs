/*
 * Holds a list of values that loads from and saves to a raw form through an IRawConvertor, and
 * prints itself as a JSON-like array, which ToString also returns.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DomainDTO;

namespace Evsalin.Domain.DTO
{
    public abstract class DomainCollectionDTOBase<T> : List<T>, IRawConvertible
    {
        protected abstract DomainType GetDomainType();

        public void FillFromRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            rawConvertor.GetCollection(raw, this);
        }

        public TRaw ToRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            rawConvertor.SetType(raw, GetDomainType());
            rawConvertor.SetCollection(raw, this.Count, this);
            return raw;
        }

        public override string ToString()
        {
            return ToJSON();
        }

        public string ToJSON()
        {
            if (this.Count == 0)
                return "[]";
            else
            {
                var sb = new StringBuilder("[");
                foreach (var x in this)
                {
                    // The builder holds only "[" before the first item, so a length above one
                    // means an item is already written and a separator is due; items 1 and 2 give
                    // "[1, 2]".
                    if (sb.Length > 1)
                        sb.Append(", ");
                    // Strings come out quoted and booleans in lower case.
                    sb.AppendJSONStringValue(x);
                }
                sb.Append(']');
                return sb.ToString();
            }
        }
    }
}

/*
 * Wraps a concurrent string-to-string dictionary and exposes only a key-presence check.
 */
using System.Collections.Concurrent;

namespace FenvaLio.Anonymization
{
    public class DataGuardInstanceCache
    {
        private ConcurrentDictionary<string, string> cache = new ConcurrentDictionary<string, string>();
        public bool HasValue(string key) => cache.ContainsKey(key);
    }
}

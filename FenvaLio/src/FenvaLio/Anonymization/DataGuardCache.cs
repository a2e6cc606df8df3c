/*
 * Keeps a two-level, in-memory cache of anonymization results: one GuardInstanceCache per guard
 * id, each holding one FieldCache per field id. A FieldCache maps original strings to ids. On
 * every update it also writes the reverse id-to-string entry into its owning guard's map, which
 * all fields of that guard share. Entries are created on first lookup and never removed here.
 * GetId and GetString throw KeyNotFoundException on a miss, so callers check ContainsString or
 * ContainsId first.
 */
using System.Collections.Generic;
using System.Web;
using static FenvaLio.Anonymization.DataGuardCache;

namespace FenvaLio.Anonymization
{
    public class DataGuardCache
    {
        public class GuardInstanceCache
        {
            public string GuardId { get; private set; }

            private Dictionary<int, FieldCache> caches = new Dictionary<int, FieldCache>();
            /// <summary>
            /// Guard-wide id-to-string map; if an id is written from two fields, it keeps the last
            /// string stored.
            /// </summary>
            private Dictionary<string, string> cacheById = new Dictionary<string, string>();

            public GuardInstanceCache(string guardId)
            {
                GuardId = guardId;
            }

            public FieldCache GetFieldCache(int fieldId)
            {
                if (!caches.ContainsKey(fieldId))
                    caches[fieldId] = new FieldCache(fieldId, this);
                return caches[fieldId];
            }

            internal void UpdateById(string id, string str)
            {
                cacheById[id] = str;
            }

            public string GetString(string id)
            {
                return cacheById[id];
            }

            public bool ContainsId(string s)
            {
                return cacheById.ContainsKey(s);
            }
        }// cache for single guard

        public class FieldCache
        {
            private readonly GuardInstanceCache _guardInstanceCache;
            public int FieldId { get; private set; }
            /// <summary>
            /// Per-field string-to-id map; a string stored again keeps only the latest id.
            /// </summary>
            private Dictionary<string, string> cacheByString = new Dictionary<string, string>();

            public FieldCache(int fieldId, GuardInstanceCache guardInstanceCache)
            {
                _guardInstanceCache = guardInstanceCache;
                FieldId = fieldId;
            }

            public bool ContainsString(string s) {
                return cacheByString.ContainsKey(s);
            }

            public void UpdateByString(string str, string id)
            {
                {
                    cacheByString[str] = id;
                    _guardInstanceCache.UpdateById(id, str);
                }
            }

            /// <summary>
            /// Same effect as UpdateByString, with the string still passed first and the id second.
            /// </summary>
            public void UpdateById(string str, string id)
            {
                {
                    cacheByString[str] = id;
                    _guardInstanceCache.UpdateById(id, str);
                }
            }

            public string GetId(string str) { 
                return cacheByString[str];
            }
        }// cache for certain field

        private Dictionary<string, GuardInstanceCache> cache = new Dictionary<string, GuardInstanceCache>();

        private GuardInstanceCache GetGuardInstanceCache(string guardId)
        {
            if (!cache.ContainsKey(guardId))
                cache[guardId] = new GuardInstanceCache(guardId);

            return cache[guardId];
        }

        public FieldCache GetFieldsCache(string guardId, int fieldId)
        {
            return GetGuardInstanceCache(guardId).GetFieldCache(fieldId);
        }

        /// <summary>
        /// Same create-on-demand lookup as GetGuardInstanceCache, exposed publicly.
        /// </summary>
        public GuardInstanceCache GetGuardCache(string guardId)
        {
            if (!cache.ContainsKey(guardId))
                cache[guardId] = new GuardInstanceCache(guardId);
            return cache[guardId];
        }
    }
}

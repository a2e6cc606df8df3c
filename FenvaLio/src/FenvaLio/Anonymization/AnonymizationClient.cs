/*
 * Holds one mutable static integer setting named IdStringMark.
 */
using Elvenix.DataGuard;
using log4net;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Channels;
using static FenvaLio.Anonymization.DataGuardCache;
using static Grpc.Core.Metadata;

namespace FenvaLio.Anonymization
{
    public class AnonymizationClient : IAmAnonymizationClient
    {
        private GuardClientHandler guardClientHandler;
        private readonly DataGuardCache _dataGuardCache;
        /// <summary>
        /// Type initializer: runs once per process before this type is first used, so the gRPC
        /// verbosity environment variable is set before any client of this type is built.
        /// </summary>
        static AnonymizationClient()
        {
            System.Environment.SetEnvironmentVariable("GRPC_VERBOSITY", "DEBUG");
        }

        private Dictionary<string, Dictionary<int, Dictionary<string, string>>> cache = new Dictionary<string, Dictionary<int, Dictionary<string, string>>>();

        public AnonymizationClient(GuardClientHandler guardClientHandler, DataGuardCache dataGuardCache)
        {
            this.guardClientHandler = guardClientHandler;
            _dataGuardCache = dataGuardCache; 
        }

        private Anonymizer.AnonymizerClient GetGuardClient(string id)
        {
            return guardClientHandler.GetGuardClientById(id);
        }

        private Dictionary<int, Dictionary<string, string>> GetCacheForGuard(string guardId)
        {
            if (!cache.ContainsKey(guardId))
                cache[guardId] = new Dictionary<int, Dictionary<string, string>>();

            return cache[guardId];
        }

        /// <summary>
        /// The result maps each field id (the key converted with ToInt32) to ids in the same order
        /// as that field's input strings. Example: {Step_Name: ["a","b"]} with "a" already cached
        /// sends one item, FieldId 14 with Content ["b"]. A reply id "x" is cached for "b", and the
        /// result is {14: [cached id of "a", "x"]}.
        /// </summary>
        public Dictionary<int, string[]> GetIds<T>(string guardId, IDictionary<T, string[]> toBeConverted, string sessionId) where T :struct, IConvertible
        {
            Dictionary<int, string[]> result;
            if (toBeConverted.Count == 0)
                result = new Dictionary<int, string[]>(0);
            else
            {
                var guardClient = GetGuardClient(guardId);
                var itemsToSend = toBeConverted
                    .Select(x => {
                        int fieldId = x.Key.ToInt32(NumberFormatInfo.CurrentInfo);
                        var cacheByField = _dataGuardCache.GetFieldsCache(guardId, fieldId);
                        // Duplicates within one list are not removed here, so the same uncached
                        // string can be sent more than once.
                        List<string> notFoundStrings = x.Value.Where(v => !cacheByField.ContainsString(v)).ToList();
                        GetIdsRequestItem requestItem;
                        if (notFoundStrings.Any())
                        {
                            requestItem = new GetIdsRequestItem();
                            requestItem.FieldId = fieldId;
                            requestItem.Content.Add(notFoundStrings);
                        }
                        else
                            requestItem = null;
                        // A field whose strings are all cached yields null and is filtered out, so
                        // the request carries only fields with misses.
                        return requestItem;
                    })
                        .Where(x => x != null)
                        .ToArray();

                if (itemsToSend.Any())
                {
                    var response = guardClient.GetIdsAsync(new GetIdsRequest { SessionId = sessionId, Items = { itemsToSend } }).ResponseAsync.Result;


                    // The reply is matched to the request purely by position, so the item count
                    // and each FieldId must line up; otherwise a plain Exception is thrown.
                    if (itemsToSend.Length != response.Result.Items.Count)
                        throw new Exception();

                    for (int i = 0; i < itemsToSend.Length; i++)
                    {
                        var requestItem = itemsToSend[i];
                        var responseItem = response.Result.Items[i];

                        if (responseItem.FieldId != requestItem.FieldId)
                            throw new Exception();

                        var fieldCache = _dataGuardCache.GetFieldsCache(guardId, responseItem.FieldId);
                        // Pairs the n-th returned id with the n-th sent string by index. As an
                        // inner join it drops any surplus on either side, and a string left
                        // without an id makes GetId throw KeyNotFoundException below.
                        foreach (var instance in responseItem.Id.Select((q, n) => new { id = q, index = n }).Join(requestItem.Content.Select((q, n) => new { str = q, index = n }), x => x.index, x => x.index, (id, str) => new { str = str.str, id = id.id }))
                        {
                            fieldCache.UpdateByString(instance.str, instance.id);
                        }
                    }
                }
                // Every string, whether cached before or just fetched, is now read from the field
                // cache; the key uses the same conversion as above.
                result = toBeConverted.ToDictionary(x => x.Key.ToInt32(NumberFormatInfo.CurrentInfo), x => {
                    var fieldCache = _dataGuardCache.GetFieldsCache(guardId, x.Key.ToInt32(NumberFormatInfo.CurrentInfo));
                    return x.Value.Select(s=> fieldCache.GetId(s)).ToArray();
                });
            }

            return result;
        }

        /// <summary>
        /// An empty ids array returns an empty map without touching the cache or the guard.
        /// </summary>
        public Dictionary<string, string> GetValues(string guardId, string[] ids, string sessionId)
        {
            Dictionary<string, string> result;
            if (!ids.Any())
                result = new Dictionary<string, string>();
            else
            {
                var guardCache = _dataGuardCache.GetGuardCache(guardId);

                // Distinct keeps a repeated id from being requested twice.
                var uncachedIds = ids.Distinct().Where(x => !guardCache.ContainsId(x)).ToList();

                if (uncachedIds.Any())
                {
                    var response = GetGuardClient(guardId).GetValuesAsync(new GetValuesRequest { SessionId = sessionId, Id = { uncachedIds } }).ResponseAsync.Result;

                    // Replies are matched to requested ids by position, as in GetIds. Values land
                    // only in the guard-wide id-to-string map, so a later GetIds for the same
                    // string still goes to the guard.
                    var sources = uncachedIds.Select((x, y) => new { originalId = x, Index = y }).ToArray();
                    foreach (var instance in
                        response.Result.Values.Select((x, y) => new { Text = x, Index = y })
                        .Join(sources, x => x.Index, x => x.Index, (x, y) => new { Text = x.Text, originalId = y.originalId })
                        )
                    {
                        guardCache.UpdateById(instance.originalId, instance.Text);
                    }
                }
                // Each distinct input id maps once to its string.
                result = ids.Distinct().ToDictionary(x=> x, x=> guardCache.GetString(x));

            }

            return result;
        }
    }
}

/*
 * Contract for turning per-field strings into guard ids, and guard ids back into strings, within a
 * session.
 */
using System;
using System.Collections.Generic;

namespace FenvaLio.Anonymization
{
    public interface IAmAnonymizationClient
    {
        Dictionary<int, string[]> GetIds<T>(string guardId, IDictionary<T, string[]> toBeConverted, string sessionId) where T : struct, IConvertible;
        Dictionary<string, string> GetValues(string guardId, string[] ids, string sessionId);
    }
}

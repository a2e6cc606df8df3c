/*
 * Anonymizes a data source in place for one session and guard.
 */
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    public interface ICanAnonymize<T> where T: ESMDataSource
    {
        void Anonymize(T data, string sessionId, string guardId);
    }
}

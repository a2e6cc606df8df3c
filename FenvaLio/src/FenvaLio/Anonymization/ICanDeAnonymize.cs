/*
 * Deanonymizes project step updates for one session and guard.
 */
using FenvaLio.PluginAPI;

namespace FenvaLio.Anonymization
{
    public interface ICanDeAnonymize<T>
    {
        void Deanonymize(ESMProjectStepsUpdate[] data, string sessionId, string guardId);
    }
}

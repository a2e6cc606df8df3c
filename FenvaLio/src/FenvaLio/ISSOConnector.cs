/*
 * Supplies a session id, with a cancellation token, and can be stopped.
 */
using System.Threading;

namespace FenvaLio {
    public interface ISSOConnector {
        string GetSessionId(CancellationToken ct);
        void Stop();
    }
}

/*
 * Tracks saved connection details and exposes the most recent login.
 */
using System.Collections.Generic;

namespace FenvaLio.GUI
{
    public interface IInstanceHandler
    {
        ConnectionInfo LastLogin { get; }

        IEnumerable<ConnectionInfo> GetAllConnections();
        void AddConnectionInfo(ConnectionInfo connectionInfo);
    }
}

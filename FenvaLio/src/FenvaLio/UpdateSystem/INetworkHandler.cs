/*
 * Supplies update data: the versions, in an ordered sequence, then the files for a chosen version.
 */
using System.Collections.Generic;
using System.Linq;

namespace FenvaLio.UpdateSystem
{
    public interface INetworkHandler
    {
        IOrderedEnumerable<VersionDTO> GetAllVersions();

        List<File> GetFilesForVersion(System.Version version);
    }
}

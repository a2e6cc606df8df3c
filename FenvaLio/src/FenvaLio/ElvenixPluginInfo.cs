using System.IO;
using System.Runtime.InteropServices;

namespace FenvaLio {
    /// <summary>
    ///     The add-in's side of <see cref="IElvenixPluginInfo"/>: its version and the folder it is loaded from.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ElvenixPluginInfo : IElvenixPluginInfo {
        public System.Version GetVersion() {
            return typeof(ElvenixPluginInfo).Assembly.GetName().Version;
        }

        public string GetPath() {
            return Path.GetDirectoryName(typeof(ElvenixPluginInfo).Assembly.Location);
        }
    }
}

using System.Runtime.InteropServices;

namespace FenvaLio {
    /// <summary>
    ///     This interface is used to make a connection between managed AddIn by Microsoft Project and custom addin. Managed addin
    ///     comunicate with project by using interface IDTExtensibility2.
    ///     Via shared interface comunication is posible.
    ///     </summary>
    [ComVisible(true)]
    public interface IElvenixPluginInfo {
        /// <summary>
        /// Version of the custom add-in, read through the shared COM interface.
        /// </summary>
        System.Version GetVersion();
        string GetPath();
    }
}

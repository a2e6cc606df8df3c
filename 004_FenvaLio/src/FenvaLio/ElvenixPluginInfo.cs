using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace FenvaLio
{
    /// <summary>
    /// The add-in's own version and folder, as the update system and other add-ins read them.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ElvenixPluginInfo : IElvenixPluginInfo
    {
        public Version GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        public string GetPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}

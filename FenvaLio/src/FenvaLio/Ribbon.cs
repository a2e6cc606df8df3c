/*
 * Supplies Office with the ribbon markup read from an embedded resource and keeps the IRibbonUI
 * handed to the load callback. GetCustomUI provides the XML; Ribbon_Load stores the interface for
 * later use.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace FenvaLio
{
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
        private IRibbonUI ribbon;

        public Ribbon()
        {
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// The ribbonID is ignored, so the same markup is returned for every ribbon Office asks
        /// about.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("FenvaLio.Ribbon.xml");
        }

        #endregion

        #region Ribbon Callbacks

        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Scans the manifest resource names ignoring case and returns the full text of the first
        /// match; it returns null when no resource name matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            var asm = Assembly.GetExecutingAssembly();
            var resourceNames = asm.GetManifestResourceNames();
            for (var i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (var resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}

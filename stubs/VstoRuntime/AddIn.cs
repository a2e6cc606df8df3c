// Stand-in for the add-in part of the VSTO runtime (Microsoft.Office.Tools.AddInBase and the loader
// that creates an add-in's ribbons, loads them, starts it and asks it for its automation object).
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected internal virtual IRibbonExtension[] CreateRibbonObjects() => new IRibbonExtension[0];

        /// <summary>The object Office hands to VBA as COMAddIn.Object.</summary>
        protected internal virtual object RequestComAddInAutomationService() => null;

        internal void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        internal void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The VSTO runtime's steps when the host loads and unloads an add-in.</summary>
    public static class AddInRuntime
    {
        public static IRibbonExtension[] CreateRibbons(AddInBase addIn) => addIn.CreateRibbonObjects();

        public static void LoadRibbons(IEnumerable<IRibbonExtension> ribbons, IRibbonUI ribbonUI)
        {
            foreach (RibbonBase ribbon in ribbons)
            {
                ribbon.RibbonUI = ribbonUI;
                ribbon.OnLoad();
            }
        }

        public static void Start(AddInBase addIn) => addIn.OnStartup();
        public static object GetAutomationObject(AddInBase addIn) => addIn.RequestComAddInAutomationService();
        public static void Stop(AddInBase addIn) => addIn.OnShutdown();
    }
}

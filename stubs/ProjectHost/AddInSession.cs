// Stand-in for MS Project starting with the FenvaLio add-in installed, doing the VSTO runtime's part:
// it opens the project file, leaves the registry entry an installer writes, creates ThisAddIn,
// creates and loads its ribbon, starts it and takes its automation object (Application.COMAddIns holds
// its entry). It is the ribbon's IRibbonUI: Invalidate() is counted and tells the window (Invalidated).
// Runs without a window too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FenvaLio;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using ProjectHost.MSProject;

namespace ProjectHost
{
    public sealed class AddInSession : IRibbonUI, IDisposable
    {
        public const string AddInKey = @"Software\Microsoft\Office\MS Project\Addins\FenvaLio";

        public HostApplication Application { get; } = new HostApplication();
        public ThisAddIn AddIn { get; private set; }
        public IRibbonExtension[] Ribbons { get; private set; }
        public object AutomationObject { get; internal set; }
        public int Invalidations { get; private set; }

        public event EventHandler Invalidated;

        public static AddInSession Start(string projectFile)
        {
            var session = new AddInSession();
            if (projectFile != null)
                session.Application.Open(projectFile);
            RegisterAddIn();
            session.Application.COMAddIns = new HostComAddIns(session);
            session.Load();
            return session;
        }

        /// <summary>What connecting the add-in's COM entry does: load it, its ribbons, start it, take its automation object.</summary>
        internal void Load()
        {
            AddIn = new ThisAddIn(Application);
            Ribbons = AddInRuntime.CreateRibbons(AddIn);
            AddInRuntime.LoadRibbons(Ribbons, this);
            AddInRuntime.Start(AddIn);
            AutomationObject = AddInRuntime.GetAutomationObject(AddIn);
        }

        internal void Unload()
        {
            AddInRuntime.Stop(AddIn);
            AddIn = null;
            AutomationObject = null;
        }

        /// <summary>The per-user entry of a VSTO add-in: its manifest beside the add-in, loaded at start.</summary>
        public static void RegisterAddIn()
        {
            var folder = Path.GetDirectoryName(typeof(ThisAddIn).Assembly.Location);
            using (var key = Registry.CurrentUser.CreateSubKey(AddInKey))
            {
                key.SetValue("FriendlyName", "FenvaLio");
                key.SetValue("Description", "FenvaLio: MS Project and Elvenix");
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
                key.SetValue("Manifest", new Uri(Path.Combine(folder, "FenvaLio.vsto")).AbsoluteUri + "|vstolocal");
            }
        }

        public IEnumerable<RibbonControl> Controls =>
            Ribbons.OfType<RibbonBase>().SelectMany(x => x.Tabs).SelectMany(x => x.Groups).SelectMany(x => x.Items);

        public RibbonControl Control(string name) => Controls.First(x => x.Name == name);

        public void Invalidate()
        {
            Invalidations++;
            Invalidated?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            if (AddIn != null)
                Unload();
        }
    }
}

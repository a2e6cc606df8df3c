// Stand-in for Office's COMAddIns collection and COMAddIn entry as MS Project holds them
// (Application.COMAddIns): the FenvaLio add-in while it is registered under the MS Project Addins key.
// Connect loads or unloads the add-in in the session; Object is the object the add-in hands the runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Win32;

namespace ProjectHost.MSProject
{
    public class HostComAddIns : COMAddIns
    {
        private readonly HostComAddIn _addIn;
        private readonly List<HostComAddIn> _registered = new List<HostComAddIn>();

        public HostComAddIns(AddInSession session)
        {
            _addIn = new HostComAddIn(session);
            Update();
        }

        /// <summary>By position (from 1) or by ProgId.</summary>
        public COMAddIn Item(ref object Index)
        {
            var name = Index as string;
            return name == null ? _registered[Convert.ToInt32(Index) - 1] : _registered.First(x => x.ProgId.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Reads the add-in's registration again, as Office reads the Addins keys.</summary>
        public void Update()
        {
            _registered.Clear();
            foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
                using (var key = hive.OpenSubKey(AddInSession.AddInKey))
                    if (key != null)
                    {
                        _addIn.Description = (string)key.GetValue("Description");
                        _registered.Add(_addIn);
                        return;
                    }
        }

        public IEnumerator GetEnumerator() => _registered.GetEnumerator();
    }

    public class HostComAddIn : COMAddIn
    {
        private readonly AddInSession _session;

        public HostComAddIn(AddInSession session)
        {
            _session = session;
        }

        public string ProgId => "FenvaLio";
        public string Description { get; set; }

        public bool Connect
        {
            get => _session.AddIn != null;
            set
            {
                if (value && _session.AddIn == null)
                    _session.Load();
                else if (!value && _session.AddIn != null)
                    _session.Unload();
            }
        }

        public dynamic Object
        {
            get => _session.AutomationObject;
            set => _session.AutomationObject = value;
        }
    }
}

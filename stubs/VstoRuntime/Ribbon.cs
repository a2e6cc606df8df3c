// Stand-in for the ribbon classes of the VSTO runtime (Microsoft.Office.Tools.Ribbon in
// Microsoft.Office.Tools.Common): what the add-in's designer ribbon and its ribbon collection use.
// Office draws a VSTO ribbon from these objects and raises Click; here the host does (PerformClick).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension
    {
    }

    public interface RibbonReadOnlyCollection
    {
        IRibbonExtension GetRibbon(Type customRibbonType);
        IList<IRibbonExtension> GetRibbonContextCollection(object contextWindow, Type customRibbonType);
    }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonUIEventArgs : EventArgs
    {
        public RibbonUIEventArgs(IRibbonUI ribbonUI)
        {
            RibbonUI = ribbonUI;
        }

        public IRibbonUI RibbonUI { get; }
    }

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control)
        {
            Control = control;
        }

        public RibbonControl Control { get; }
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
    }

    public abstract class RibbonBase : Component, IRibbonExtension
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        /// <summary>Set when Office loads the ribbon (here: the host, through AddInRuntime.LoadRibbons).</summary>
        public IRibbonUI RibbonUI { get; internal set; }

        /// <summary>Raised when Office has loaded the ribbon (here: AddInRuntime.LoadRibbons).</summary>
        public event RibbonUIEventHandler Load;

        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs(RibbonUI));
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        protected T GetRibbon<T>() where T : IRibbonExtension => (T)GetRibbon(typeof(T));

        protected IRibbonExtension GetRibbon(Type customRibbonType) =>
            _factory.Ribbons.FirstOrDefault(customRibbonType.IsInstanceOfType);

        protected IList<IRibbonExtension> GetRibbonContextCollection(object contextWindow, Type customRibbonType) =>
            _factory.Ribbons.Where(customRibbonType.IsInstanceOfType).Cast<IRibbonExtension>().ToList();
    }

    public class RibbonTab
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public abstract class RibbonControl
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string ScreenTip { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;

        public event RibbonControlEventHandler Click;

        /// <summary>What Office does when the user clicks the control.</summary>
        public virtual void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonButton : RibbonControl
    {
    }

    public class RibbonToggleButton : RibbonControl
    {
        public bool Checked { get; set; }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }
}

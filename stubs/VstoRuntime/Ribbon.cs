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
    }

    public class RibbonControlEventArgs : EventArgs
    {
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

        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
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

        /// <summary>
        /// contextWindow is ignored, so every ribbon of the type is returned, whereas VSTO returns
        /// only the ribbons of that window.
        /// </summary>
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
        private string _label, _screenTip;
        private bool _visible = true, _enabled = true;

        public string Name { get; set; }
        public string Label { get => _label; set => Set(ref _label, value); }
        public string ScreenTip { get => _screenTip; set => Set(ref _screenTip, value); }
        public Image Image { get; set; }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        public event RibbonControlEventHandler Click;

        /// <summary>Raised when a shown property is set, so the host redraws the control as Office does.</summary>
        public event EventHandler Changed;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>What Office does when the user clicks the control.</summary>
        public virtual void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonButton : RibbonControl
    {
    }

    public class RibbonToggleButton : RibbonControl
    {
        private bool _checked;

        public bool Checked { get => _checked; set => Set(ref _checked, value); }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }
}

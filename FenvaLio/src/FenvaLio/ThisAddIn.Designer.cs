using Microsoft.Office.Tools.Ribbon;

namespace FenvaLio
{
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Interop.MSProject.Application Application;

        /// <summary>
        /// The host creates the add-in with its application object when it loads it.
        /// </summary>
        public ThisAddIn(Microsoft.Office.Interop.MSProject.Application application)
        {
            Globals.Factory = new RibbonFactory();
            Globals.ThisAddIn = this;
            this.Application = application;
            this.InternalStartup();
        }

        protected override IRibbonExtension[] CreateRibbonObjects()
        {
            return new IRibbonExtension[] { new RibbonMSP() };
        }
    }

    internal sealed partial class Globals
    {
        private static RibbonFactory _factory;
        private static ThisRibbonCollection _ribbons;

        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static RibbonFactory Factory
        {
            get { return _factory; }
            set
            {
                _factory = value;
                _ribbons = null;
            }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get { return _ribbons ?? (_ribbons = new ThisRibbonCollection(_factory)); }
        }
    }
}

using System;
using System.Collections.Generic;
using Microsoft.Office.Tools.Ribbon;

namespace FenvaLio
{
    using Microsoft.Office.Tools.Ribbon;

    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
    internal sealed class ThisRibbonCollection
        : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
        , Microsoft.Office.Tools.Ribbon.RibbonReadOnlyCollection
    {

        internal RibbonMSP RibbonMSP
        {
            get
            {
                return this.GetRibbon<RibbonMSP>();
            }
        }

        #region Constructors

        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
                    : base(factory)
        {
        }

        #endregion

        IRibbonExtension RibbonReadOnlyCollection.GetRibbon(Type customRibbonType)
        {
            return base.GetRibbon(customRibbonType);
        }

        IList<IRibbonExtension> RibbonReadOnlyCollection.GetRibbonContextCollection(object contextWindow, Type customRibbonType)
        {
            return base.GetRibbonContextCollection(contextWindow, customRibbonType);
        }
    }
}

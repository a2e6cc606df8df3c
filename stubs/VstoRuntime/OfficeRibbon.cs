// Stand-in for the ribbon interfaces of the Office Core type library (office.dll), which the VSTO
// runtime hands to ribbons; the host (stubs/ProjectHost) implements IRibbonUI.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [ComImport, Guid("d918361f-c1fa-4def-b4e3-2d6890848ef6")]
    public interface IRibbonUI
    {
        void Invalidate();
    }

    [ComImport, Guid("4bb7724c-0de8-45cc-a418-a3a57907b07b")]
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }
}

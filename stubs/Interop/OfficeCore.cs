// Stand-in for the Office Core type library (Microsoft.Office.Core) members the add-in uses that the
// repo's own Microsoft/Office/Core files do not declare, as embedded interop types (without
// [TypeIdentifier], as in MSProject.cs). The host
// (stubs/ProjectHost) implements them. IRibbonUI and IRibbonExtensibility are in stubs/VstoRuntime,
// where the ribbon runtime needs them.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [ComImport, Guid("e341025f-dac4-433b-9544-65631ce41c43")]
    public interface _IMsoDispObj
    {
    }

    [ComImport, Guid("1d21e00e-3182-4ebd-829e-38235d8638ee")]
    public interface DocumentProperty
    {
        string Name { get; }
        dynamic Value { get; set; }
    }

    public enum MsoDocProperties
    {
        msoPropertyTypeNumber = 1,
        msoPropertyTypeBoolean = 2,
        msoPropertyTypeDate = 3,
        msoPropertyTypeString = 4,
        msoPropertyTypeFloat = 5
    }
}

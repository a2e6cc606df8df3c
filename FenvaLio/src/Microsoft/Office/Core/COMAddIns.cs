using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The Guid ties this type to the interop assembly's type; without [TypeIdentifier] the host stand-in can implement it.
    /// </summary>
    [Guid("000C0339-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [ComImport]
    public interface COMAddIns : _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// Index is passed by ref as a VARIANT, so it can be a number or a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        COMAddIn Item([In] [MarshalAs(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// Update refreshes the list from the registry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Update();
    }
}

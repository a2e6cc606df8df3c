/*
 * Declares the Office COM add-in object as an imported COM interface whose members are reached by
 * dispatch id. The runtime supplies the implementation, so none of these declarations carry code.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [Guid("000C033A-0000-0000-C000-000000000046")]
    [DefaultMember("Description")]
    [ComImport]
    public interface COMAddIn : _IMsoDispObj
    {
        /// <summary>
        /// Dispatch id 0 makes Description the default member, which matches the DefaultMember
        /// attribute on the interface; the value crosses as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string Description
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(6)]
        bool Connect
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Object crosses as an IDispatch pointer, so callers receive it as dynamic and its members
        /// bind late.
        /// </summary>
        [DispId(7)]
        dynamic Object
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
    }
}

/*
 * Declares Office's document property collection as an imported COM interface: the indexer fetches
 * one property, Add creates one, and IEnumerable allows walking them all.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [Guid("2DF8D04D-5BFA-101B-BDE5-00AA0044DE52")]
    [ComImport]
    public interface DocumentProperties : IEnumerable
    {
        [DispId(0)]
        DocumentProperty this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            // LCIDConversion(1) makes interop pass the thread's locale id as the second native
            // argument, after Index.
            [LCIDConversion(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The locale id goes in native position 5, after the five managed parameters; Type, Value
        /// and LinkSource may be omitted.
        /// </summary>
        [LCIDConversion(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DocumentProperty Add([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool LinkToContent,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)]
            object Type, [In] [Optional] [MarshalAs(UnmanagedType.Struct)]
            object Value, [In][Optional] [MarshalAs(UnmanagedType.Struct)]
            object LinkSource);
    }
}

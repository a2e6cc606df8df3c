/*
 * Declares the COM interface for one scheduled task: its work, cost and date values, flags and
 * text fields, outline position and links, plus related objects such as child and predecessor
 * collections, assignments and the owning application. Each member has a dispatch ID and bodyless
 * InternalCall accessors. Calls on a real COM object go through the runtime's COM interop, while
 * calls on a managed class that implements the interface dispatch as ordinary interface calls.
 * Object and dynamic values cross as VARIANTs, strings as BSTRs, and object results as interface
 * pointers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// The GUID ties this local declaration to the scheduling application's own Task type. It has no
    /// [TypeIdentifier], so the host stand-in (stubs/ProjectHost) can implement this very type: the
    /// compiler hides embedded types from other assemblies and Mono has no type equivalence.
    /// </summary>
    [ComImport]
    [Guid("000C0C3F-0000-0000-C000-000000000046")]
    [DefaultMember("UniqueID")]
    public interface Task
    {
        /// <summary>
        /// Typed as object with VARIANT marshaling, so the getter returns a boxed value whose
        /// runtime type the caller must check before casting or doing arithmetic on it.
        /// </summary>
        [DispId(0x0B400000)]
        object Work
        {
            // Each accessor repeats the property's dispatch ID, so changing an ID means changing
            // it in all three places to keep get and set bound to the same member.
            [DispId(0x0B400000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // [In] makes the VARIANT flow into the callee only; anything the callee changes in it
            // is not marshaled back to the caller.
            [DispId(0x0B400000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Declared dynamic rather than object. The VARIANT crosses in the same way, but C# callers
        /// get late-bound member access and conversions, so a wrong conversion fails at run time
        /// with a RuntimeBinderException instead of at compile time.
        /// </summary>
        [DispId(0x0B400001)]
        dynamic BaselineWork
        {
            [DispId(0x0B400001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Also dynamic, so the same late-bound rules as BaselineWork apply to code that reads this
        /// value.
        /// </summary>
        [DispId(0x0B400002)]
        dynamic ActualWork
        {
            [DispId(0x0B400002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400004)]
        dynamic RemainingWork
        {
            [DispId(0x0B400004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400005)]
        object Cost
        {
            [DispId(0x0B400005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// BStr marshaling passes the name as a COM length-prefixed string, and a null .NET string
        /// crosses as a null BSTR.
        /// </summary>
        [DispId(0x0B40000E)]
        string Name
        {
            [DispId(0x0B40000E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B40000E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x0B40000F)]
        string Notes
        {
            [DispId(0x0B40000F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B40000F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only because no setter is declared, so code that assigns ID will not compile. The
        /// int needs no MarshalAs and crosses as a 32-bit value.
        /// </summary>
        [DispId(0x0B400017)]
        int ID
        {
            [DispId(0x0B400017)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Dynamic like BaselineWork, so a test such as if (task.Milestone) is bound at run time
        /// against whatever value the getter returns.
        /// </summary>
        [DispId(0x0B400018)]
        dynamic Milestone
        {
            [DispId(0x0B400018)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400018)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B40001D)]
        object Duration
        {
            [DispId(0x0B40001D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B40001D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Start, Finish and the two actual dates are object VARIANTs, so a getter hands back a
        /// boxed value; check its type before casting it to DateTime.
        /// </summary>
        [DispId(0x0B400023)]
        object Start
        {
            [DispId(0x0B400023)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400023)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400024)]
        object Finish
        {
            [DispId(0x0B400024)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400024)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400029)]
        object ActualStart
        {
            [DispId(0x0B400029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B40002A)]
        object ActualFinish
        {
            [DispId(0x0B40002A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B40002A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Flag properties are object, not bool, so callers unbox the result themselves; a direct
        /// (bool) cast throws InvalidCastException if the boxed value is of another type.
        /// </summary>
        [DispId(0x0B400048)]
        object Flag1
        {
            [DispId(0x0B400048)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400048)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A 16-bit signed value with no MarshalAs, so it crosses as a COM short and only values
        /// from -32768 to 32767 can be set.
        /// </summary>
        [DispId(0x0B400055)]
        short OutlineLevel
        {
            [DispId(0x0B400055)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0B400055)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Dispatch ID 0 is the IDispatch default-value member, and the interface's DefaultMember
        /// attribute names this same property for reflection. Late-bound callers that ask for the
        /// task's value without naming a member therefore get UniqueID. It is read-only.
        /// </summary>
        [DispId(0)]
        int UniqueID
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only VARIANT with no setter; like the other object properties, callers check the
        /// boxed type before using it.
        /// </summary>
        [DispId(0x0B40005C)]
        object Summary
        {
            [DispId(0x0B40005C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(0x0B40005F)]
        string UniqueIDPredecessors
        {
            [DispId(0x0B40005F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B40005F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x0B400060)]
        string UniqueIDSuccessors
        {
            [DispId(0x0B400060)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B400060)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// An enum-typed property crosses as the enum's underlying integer, so an undefined
        /// PjTaskFixedType value passes this layer without any check.
        /// </summary>
        [DispId(0x0B400080)]
        PjTaskFixedType Type
        {
            [DispId(0x0B400080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0B400080)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only, returning the children as a Tasks interface, so reading their members takes
        /// further interop calls through that collection.
        /// </summary>
        [DispId(0x0B400089)]
        Tasks OutlineChildren
        {
            [DispId(0x0B400089)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x0B40008B)]
        Tasks PredecessorTasks
        {
            [DispId(0x0B40008B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The property and its return type share a name, which C# allows; in code that uses both,
        /// context decides whether Assignments means the type or this member.
        /// </summary>
        [DispId(0x0B4000CE)]
        Assignments Assignments
        {
            [DispId(0x0B4000CE)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x0B4000D6)]
        Application Application
        {
            [DispId(0x0B4000D6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x0B4000DA)]
        string HyperlinkAddress
        {
            [DispId(0x0B4000DA)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B4000DA)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Whatever field the PjField value selects, the result crosses as a BSTR string, so a
        /// caller that wants a number or a date must parse it.
        /// </summary>
        [DispId(0x0B4000E5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetField([In] PjField FieldID);
        /// <summary>
        /// Counterpart of GetField: the field is chosen by the same enum and the value is sent in
        /// as text only.
        /// </summary>
        [DispId(0x0B4000E6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetField([In] PjField FieldID, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// No return value reports success. With default signature handling, a failing HRESULT from
        /// the COM object is raised as an exception, so failures surface only that way.
        /// </summary>
        [DispId(0x0B4000EC)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Read-only and typed as this same interface, so code can walk upward one Task at a time.
        /// </summary>
        [DispId(0x0B4000EE)]
        Task OutlineParent
        {
            [DispId(0x0B4000EE)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// StartDate and EndDate are required VARIANTs. The other three parameters have C# defaults
        /// that the compiler copies into each call site, so a call with only the two dates asks for
        /// pjTaskTimescaledWork, pjTimescaleWeeks and Count 1. A changed default takes effect only
        /// once the callers are recompiled.
        /// </summary>
        [DispId(0x0B4000F5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeScaleValues TimeScaleData([In][MarshalAs(UnmanagedType.Struct)] object StartDate, [In][MarshalAs(UnmanagedType.Struct)] object EndDate, [In] PjTaskTimescaledData Type = PjTaskTimescaledData.pjTaskTimescaledWork, [In] PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, [In] int Count = 1);
        [DispId(0x0B400124)]
        object Flag11
        {
            [DispId(0x0B400124)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400124)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400125)]
        object Flag12
        {
            [DispId(0x0B400125)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400125)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B400126)]
        object Flag13
        {
            [DispId(0x0B400126)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B400126)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x0B40012B)]
        object Flag18
        {
            [DispId(0x0B40012B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B40012B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Text20 to Text23 are plain read/write strings marshaled as BSTRs, so they carry text
        /// without the boxing that the object-typed fields need.
        /// </summary>
        [DispId(0x0B400146)]
        string Text20
        {
            [DispId(0x0B400146)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B400146)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x0B400147)]
        string Text21
        {
            [DispId(0x0B400147)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B400147)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x0B400148)]
        string Text22
        {
            [DispId(0x0B400148)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B400148)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x0B400149)]
        string Text23
        {
            [DispId(0x0B400149)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0B400149)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Tasks is marshaled as an IDispatch pointer, so the argument must be an object that
        /// exposes IDispatch. Link defaults to pjFinishToStart through DefaultParameterValue. An
        /// omitted Lag, being an optional object parameter on a ComImport interface, is passed by
        /// C# as Type.Missing.
        /// </summary>
        [DispId(0x0B40015F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LinkPredecessors([In][MarshalAs(UnmanagedType.IDispatch)] object Tasks, [Optional][In][DefaultParameterValue(PjTaskLinkType.pjFinishToStart)] PjTaskLinkType Link, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Lag);
        /// <summary>
        /// Takes the same IDispatch-marshaled argument as LinkPredecessors, but no link type or
        /// lag.
        /// </summary>
        [DispId(0x0B400161)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlinkPredecessors([In][MarshalAs(UnmanagedType.IDispatch)] object Tasks);
        [DispId(0x0B400163)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OutlineIndent();
        [DispId(0x0B400164)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OutlineOutdent();
        /// <summary>
        /// Another object VARIANT read and written like the date properties, so callers check the
        /// boxed type before treating it as a date.
        /// </summary>
        [DispId(0x0B4001B5)]
        object Deadline
        {
            [DispId(0x0B4001B5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B4001B5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Dynamic like BaselineWork, so reading it yields a late-bound value, and assigning to it
        /// sends the given value into the setter as an in-only VARIANT.
        /// </summary>
        [DispId(0x0B4004FF)]
        dynamic Active
        {
            [DispId(0x0B4004FF)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x0B4004FF)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}

/*
 * Gives .NET code typed access to COM task objects. Every interface extends obsaNex.ITask and
 * declares the same two members: a Params getter at dispatch ID 1000 and a parameterless Run at
 * 2000. Most of them also add typed fld properties that the caller can read or write. Casting a
 * COM object to one of these interfaces makes the runtime call QueryInterface with that
 * interface's Guid, and if the query fails the cast throws InvalidCastException. None of the
 * members have bodies, because the runtime callable wrapper forwards every call to the native
 * object.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines TypeLibTypeFlags.FDispatchable (0x1000) with FDual (0x40). This
    /// marks the interface as dual, so it can be called early-bound through its vtable or
    /// late-bound through IDispatch. With early binding the vtable slots follow declaration order,
    /// so reordering members here would call the wrong native method.
    /// </summary>
    [Guid("3101B580-0180-D6E3-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    [ComImport]
    public interface CedTaskRTranslCmpThm : obsaNex.ITask
    {
        /// <summary>
        /// Dispatch ID 0x3e8 is 1000. Every interface in this namespace uses that ID for Params, so
        /// late-bound code that asks for ID 1000 reaches the same member on any of these tasks.
        /// </summary>
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            // MarshalAs Interface makes the runtime wrap the returned COM pointer as an
            // obsaNex.Table instead of marshaling it as a VARIANT or IDispatch.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        /// <summary>
        /// Dispatch ID 0x7d0 is 2000. InternalCall together with ComImport means the member has no
        /// managed body, and the runtime sends the call to the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }

    /// <summary>
    /// Has the same two members as CedTaskRTranslCmpThm. Only its Guid differs, which is the IID
    /// the runtime queries for when an object is cast to this interface.
    /// </summary>
    [TypeLibType((short)0x1040), Guid("3101B580-0100-D6E3-AEB4-0000E80C11B9")]
    [ComImport]
    public interface CedTaskRTranslCpyEDA : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [Guid("3101B580-0080-D6E3-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    [ComImport]
    public interface CedTaskRTranslEdit : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Attribute order on the getter differs from the interfaces above, but C# applies attributes
    /// the same way in any order, so marshaling is identical.
    /// </summary>
    [Guid("3101B580-0380-D6DE-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    [ComImport]
    public interface CedTaskResEditGenWsUp : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Besides Params and Run, exposes five settable fields. Their dispatch IDs, 4 to 8, are the
    /// IDs that late-bound callers use for them.
    /// </summary>
    [Guid("3101B580-0180-D6DE-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    [ComImport]
    public interface CedTaskResEditNewRsrc : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(4)]
        int fldModuleID
        {
            // The getter and setter share dispatch ID 4, because IDispatch tells property get from
            // property put by invoke kind and not by ID.
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// BStr marshaling copies the managed string into a BSTR on the way in and back into a
        /// managed string on the way out. A null string crosses as a null BSTR pointer.
        /// </summary>
        [DispId(5)]
        string fldRsrcType
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(6)]
        int fldRsrcID
        {
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A bool in a COM interop signature marshals as VARIANT_BOOL by default, so true crosses
        /// as -1 (0xFFFF) and false as 0.
        /// </summary>
        [DispId(7)]
        bool fldOpenAfter
        {
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(8)]
        string fldDevName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DefaultMember names fldRwMode, the property at dispatch ID 0 (DISPID_VALUE). A late-bound
    /// call with no member name, or a default-member lookup through reflection, therefore resolves
    /// to this string.
    /// </summary>
    [ComImport, Guid("3101B580-0080-D6DE-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    [DefaultMember("fldRwMode")]
    public interface CedTaskResEditOpenDir : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// fldSync uses dispatch ID 3. IDs 1 and 2 are absent from this interface.
        /// </summary>
        [DispId(3)]
        bool fldSync
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            set;
        }
    }

    /// <summary>
    /// Pairs the DISPID_VALUE default member fldRwMode with the resource fields. IDs 4, 5 and 6
    /// have the same names and types here as on CedTaskResEditNewRsrc.
    /// </summary>
    [DefaultMember("fldRwMode"), ComImport, Guid("3101B580-0100-D6DE-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    public interface CedTaskResEditOpenRsrc : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// [param: In] marks the int as passed into the native object only. Nothing is copied back
        /// when the setter returns.
        /// </summary>
        [DispId(4)]
        int fldModuleID
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(5)]
        string fldRsrcType
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            set;
        }
        [DispId(6)]
        int fldRsrcID
        {
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            set;
        }
    }

    /// <summary>
    /// Adds two flag properties at dispatch IDs 12 and 13. Both are bools, so they cross as
    /// VARIANT_BOOL values, -1 or 0.
    /// </summary>
    [TypeLibType((short)0x1040), Guid("3101B580-0300-D6DE-AEB4-0000E80C11B9"), ComImport]
    public interface CedTaskResEditPrintCallTsk : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(12)]
        bool fldIsSubTask
        {
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            set;
        }
        [DispId(13)]
        bool fldIsAll
        {
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Declares no fields of its own, so anything the task receives goes through Params.
    /// </summary>
    [ComImport, Guid("3101B580-0280-D6DE-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    public interface CedTaskResEditPrintLkField : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }

    /// <summary>
    /// Shares the resource key fields at IDs 4, 5 and 6 with CedTaskResEditNewRsrc and
    /// CedTaskResEditOpenRsrc, and adds fldDocType at ID 9.
    /// </summary>
    [TypeLibType((short)0x1040), ComImport, Guid("3101B580-0200-D6DE-AEB4-0000E80C11B9")]
    public interface CedTaskResEditPrintRsrc : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(4)]
        int fldModuleID
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            set;
        }
        [DispId(5)]
        string fldRsrcType
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(6)]
        int fldRsrcID
        {
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Dispatch ID 9 belongs to fldDocType in this interface only.
        /// </summary>
        [DispId(9)]
        string fldDocType
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// The string fldDestFolder holds ID 0 and is the default member, so an unnamed late-bound get
    /// or put reaches it.
    /// </summary>
    [TypeLibType((short)0x1040), ComImport, Guid("3101B580-0080-D6E4-AEB4-0000E80C11B9")]
    [DefaultMember("fldDestFolder")]
    public interface CedTaskTetrixSolGensol : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(0)]
        string fldDestFolder
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(1)]
        bool fldRelease
        {
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// fldDoNotAsk is a VARIANT_BOOL at dispatch ID 2, next to fldRelease at ID 1.
        /// </summary>
        [DispId(2)]
        bool fldDoNotAsk
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Exposes only the shared Params and Run members.
    /// </summary>
    [ComImport, Guid("3101B580-0200-D6DF-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
    public interface CedTaskTmplCreateTmpl : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }

    [TypeLibType((short)0x1040), Guid("3101B580-0100-D6DF-AEB4-0000E80C11B9"), ComImport]
    public interface CedTaskTmplEditTmpl : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        /// <summary>
        /// fldPath uses dispatch ID 1, the same ID that CedTaskTmplUseTmpl gives its fldPath.
        /// </summary>
        [DispId(1)]
        string fldPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// DefaultMember must spell the property name exactly, here fldUseCliboard, because reflection
    /// looks up default members by string. Renaming the property without changing this string would
    /// break that lookup.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), Guid("3101B580-0080-D6DF-AEB4-0000E80C11B9"), DefaultMember("fldUseCliboard")]
    public interface CedTaskTmplUseTmpl : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        /// <summary>
        /// This bool holds DISPID_VALUE, so an unnamed late-bound get or put on this task reads or
        /// writes a VARIANT_BOOL, -1 or 0.
        /// </summary>
        [DispId(0)]
        bool fldUseCliboard
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            set;
        }
        [DispId(1)]
        string fldPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// fldRsrcTmpl and fldScpInit at IDs 2 and 3 are plain BSTR fields. Each set copies the
        /// managed string into a new BSTR.
        /// </summary>
        [DispId(2)]
        string fldRsrcTmpl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            set;
        }
        [DispId(3)]
        string fldScpInit
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// fldUIActive is the fifth field, at dispatch ID 4. The IDs in this interface run 0 to 4
        /// with no gap.
        /// </summary>
        [DispId(4)]
        bool fldUIActive
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Like CedTaskTmplCreateTmpl, declares only the common Params and Run members, each under its
    /// own IID.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), Guid("3101B580-0100-D6E2-AEB4-0000E80C11B9")]
    public interface CedTaskTradLangList : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
            get;
        }
        /// <summary>
        /// Run at dispatch ID 2000 is the last slot in this vtable. Adding a member above it would
        /// move it.
        /// </summary>
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}

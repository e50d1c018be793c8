/*
 * Declares COM interop interfaces for fourteen task objects implemented outside .NET: five whose
 * names start CamTaskCty and nine that start CamTaskDoc, each extending obsaNex.ITask. Every
 * interface exposes the Params table (DispId 1000) and Run (DispId 2000), and some add fld
 * properties read and written through the same COM object. No .NET code backs these members:
 * InternalCall marks them as supplied by the runtime, which forwards each call through the runtime
 * callable wrapper to the COM server. The GUIDs, DispIds and member order have to match the
 * server's type library exactly, or calls reach the wrong slot or fail.
 */
namespace PriraFen
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using obsaNex;

    /// <summary>
    /// When a COM object is cast to this type, the runtime sends this Guid to QueryInterface as the
    /// interface ID, so it must match the server exactly or the cast throws InvalidCastException.
    /// FDual with FDispatchable records the interface as dual, so it can be called through its
    /// vtable or late-bound through IDispatch using the DispIds below.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0200-0013-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskCtyDelCountry : obsaNex.ITask
    {
        /// <summary>
        /// Params and Run are declared again although ITask is the base, because a COM interop
        /// interface does not pull base members into its own vtable layout. The derived interface
        /// must list them itself, in the server's slot order.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            // MarshalAs Interface hands back the raw interface pointer, which the runtime wraps as
            // an obsaNex.Table object.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Declaration order sets the vtable slot: Run sits right after the Params getter, and
        /// moving either member shifts every later slot and misroutes early-bound calls.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// DefaultMember names fldRwMode, which also carries DispId 0 (DISPID_VALUE). That makes the
    /// property the default member both for late-bound COM callers and for .NET reflection.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0180-0013-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("fldRwMode")]
    public interface CamTaskCtyEditCountry : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Layout matches CamTaskCtyDelCountry up to here, so the fld properties follow in the
        /// slots after Run.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// The getter and setter both share DispId 0, so an IDispatch call tells them apart only by
        /// the get or put flag. The string travels as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [In] marks the value as flowing only into the call; the marshaler writes nothing
            // back to the caller.
            [DispId(0)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DispIds only have to be unique within one interface, so 2 and 3 here do not clash with
        /// the same numbers used in other interfaces.
        /// </summary>
        [DispId(2)]
        string fldCode
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The declaration after fldCode gives this property the next vtable slots, getter first
        /// and then setter, as each property pair is laid out in declaration order.
        /// </summary>
        [DispId(3)]
        string fldName
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Uses the same default-member setup as CamTaskCtyEditCountry, with fldRwMode at DispId 0.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0080-0013-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("fldRwMode")]
    public interface CamTaskCtyOpenDir : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(0)]
        string fldRwMode
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bool with no MarshalAs attribute on a COM interface marshals as VARIANT_BOOL (-1 for
        /// true, 0 for false), not as a four-byte Win32 BOOL.
        /// </summary>
        [DispId(4)]
        bool fldSync
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// CamTaskCtySwDnCountry and CamTaskCtySwUpCountry declare identical members, but their GUIDs
    /// differ. A COM object therefore casts only to the interface whose ID it answers to, and the
    /// shared shape does not make the two interchangeable.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0300-0013-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskCtySwDnCountry : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        /// <summary>
        /// int is a 32-bit signed value, matching a COM long, and needs no MarshalAs.
        /// </summary>
        [DispId(5)]
        int fldSrcMob
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    [ComImport()]
    [Guid("3101B580-0280-0013-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskCtySwUpCountry : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(5)]
        int fldSrcMob
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// This interface and CamTaskDocClose, CamTaskDocDel, CamTaskDocDup, CamTaskDocInfo,
    /// CamTaskDocManageSoc and CamTaskDocManageSocDst add nothing beyond the ITask members. Only
    /// the GUID tells them apart when a COM object is cast.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0700-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocArchives : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0080-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocClose : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0600-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocCpyDocToDst : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Run has to keep its slot ahead of fldOption; fldOption's accessors take the slots that
        /// follow it.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        /// <summary>
        /// DispId 17 is the only dispatch ID this interface adds. Late-bound callers that look up
        /// fldOption by name get this number from the server's type information.
        /// </summary>
        [DispId(17)]
        string fldOption
        {
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(17)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    [ComImport()]
    [Guid("3101B580-0480-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocDel : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0500-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocDup : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0400-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocInfo : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0300-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocManageSoc : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    [ComImport()]
    [Guid("3101B580-0680-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocManageSocDst : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// Of all the interfaces here, CamTaskDocNew carries the most properties. Their DispIds run 3
    /// through 10 and then 12 and 13, and each accessor pair must keep both the server's DispId and
    /// its place in the declaration order.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0180-0001-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CamTaskDocNew : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        /// <summary>
        /// Each string property here crosses as a BSTR. A null .NET string is passed as a null BSTR
        /// pointer.
        /// </summary>
        [DispId(3)]
        string fldUser
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        string fldPswd
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// fldUserType and fldHWnd are plain 32-bit ints, marshaled by value with no conversion.
        /// </summary>
        [DispId(5)]
        int fldUserType
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(6)]
        int fldHWnd
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(7)]
        string fldCreaPath
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(8)]
        string fldAppFreePrm
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Marshals as a VARIANT_BOOL, like the other bool properties in this file.
        /// </summary>
        [DispId(9)]
        bool fldNoAutoOpen
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(9)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// System.DateTime crosses as an OLE Automation DATE, a double that counts days since 30
        /// December 1899. The conversion goes through that format, so DateTime.Kind is not carried.
        /// </summary>
        [DispId(10)]
        System.DateTime fldWDate
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DispId 12 follows DispId 10 on fldWDate; dispatch IDs need only match the server, not be
        /// consecutive.
        /// </summary>
        [DispId(12)]
        bool fldFromModel
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(12)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This is the last property in the vtable, declared after fldFromModel. Adding members
        /// after it keeps the earlier slots unchanged.
        /// </summary>
        [DispId(13)]
        string fldOldCreaParam
        {
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(13)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}

/*
 * Declares COM interop interfaces through which managed code drives task objects supplied by a COM
 * server; none of it is implemented in managed code. Each interface derives from obsaNex.ITask and
 * has the same two members, a Params table (DispId 1000) and Run (DispId 2000), plus its own fld
 * properties. Casting a COM object to one of these interfaces queries the server for that
 * interface's Guid. The runtime then forwards each InternalCall member to the COM object.
 */
namespace PriraFen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Reflection;

    /// <summary>
    /// TypeLibType(4160) is 0x1040, the dual and dispatchable flags. With no InterfaceType
    /// attribute the runtime treats the interface as dual, so early-bound calls use vtable slots in
    /// declaration order. Reordering, inserting or removing members shifts every later slot.
    /// DefaultMember("fldPath") pairs with fldPath's DispId 0.
    /// </summary>
    [Guid("3101b580-0100-000a-aeb4-0000e80c11b9"), DefaultMember("fldPath"), TypeLibType(4160), ComImport]
    public interface CamTaskEngPrnOpen : obsaNex.ITask
    {
        /// <summary>
        /// The getter returns an interface pointer wrapped as obsaNex.Table, and there is no
        /// setter. The table can be used but not replaced through this interface. DispId 1000
        /// equals the 0x3e8 written on later interfaces.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// 0x7d0 is 2000. Run takes no arguments and returns nothing, so a failing HRESULT reaches
        /// the caller only as an exception raised by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, so late-bound code that reads or assigns the object itself
        /// reaches fldPath. The getter result is marshaled as a BSTR, and the setter's default
        /// string marshaling for COM methods is also BSTR.
        /// </summary>
        [DispId(0)]
        string fldPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        /// <summary>
        /// DispIds jump from 0 to 10 because late binding matches the server's numbering, not
        /// member position.
        /// </summary>
        [DispId(10)]
        int fldOpenLast { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
    }

    /// <summary>
    /// Same shape as CamTaskEngPrnOpen but without a default member, so late-bound code must name
    /// each fld property.
    /// </summary>
    [Guid("3101b580-0180-000a-aeb4-0000e80c11b9"), ComImport, TypeLibType(4160)]
    public interface CamTaskEngPrnPrint : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// DispIds are scoped to one interface. Here 2 and 5 match fldDest and fldAskFmt on
        /// CamTaskEngPrnNew, yet 5 means fldUseParam or fldUserType elsewhere. A number copied
        /// between interfaces is right only if the server assigns it there too.
        /// </summary>
        [DispId(2)]
        string fldDest { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(5)]
        string fldAskFmt { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(11)]
        string fldPDFDest { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
    }

    /// <summary>
    /// The Guid is written in upper case. Guid parsing ignores case, so it equals the lower-case
    /// spelling.
    /// </summary>
    [Guid("3101B580-0080-000A-AEB4-0000E80C11B9"), ComImport, DefaultMember("fldPath"), TypeLibType(4160)]
    public interface CamTaskEngPrnNew : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(0)]
        string fldPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        [DispId(1)]
        string fldTitle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }

        [DispId(2)]
        string fldDest { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        /// <summary>
        /// fldFmtImp and fldBkGnd are ints rather than bools, so any 32-bit value passes through
        /// unchanged to the server.
        /// </summary>
        [DispId(3)]
        int fldFmtImp { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }

        [DispId(5)]
        string fldAskFmt { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6)]
        int fldBkGnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
    }

    [Guid("3101b580-0080-0017-aeb4-0000e80c11b9"), ComImport, TypeLibType(4160)]
    public interface CamTaskEdaShare : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// bool members without MarshalAs cross as VARIANT_BOOL, with -1 for true and 0 for false,
        /// not as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(5)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
    }

    /// <summary>
    /// fldNoReport and fldNoConfirm reuse DispIds 6 and 7 on CamTaskEdaUpgrade. The two are
    /// separate interfaces, though, so a reference to one cannot be cast to the other.
    /// </summary>
    [Guid("3101b580-0180-0017-aeb4-0000e80c11b9"), ComImport, TypeLibType(4160)]
    public interface CamTaskEdaImportShared : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(5)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6)]
        bool fldNoReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7)]
        bool fldNoConfirm { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
    }

    [Guid("3101b580-0280-0017-aeb4-0000e80c11b9"), TypeLibType(4160), ComImport]
    public interface CamTaskEdaUpgrade : obsaNex.ITask
    {
        /// <summary>
        /// 0x3e8 is 1000, the same DispId that Params uses on the interfaces above.
        /// </summary>
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(6)]
        bool fldNoReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7)]
        bool fldNoConfirm { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }

        /// <summary>
        /// fldUpgLst is the only string on this interface. Like the other string properties, it
        /// crosses as a BSTR in both directions.
        /// </summary>
        [DispId(8)]
        string fldUpgLst { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] set; }

        [DispId(10)]
        bool fldUseBd { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
    }

    [Guid("3101b580-0300-0017-aeb4-0000e80c11b9"), TypeLibType(4160), ComImport]
    public interface CamTaskEdaSync : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(6)]
        bool fldNoReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        /// <summary>
        /// Here DispId 11 is fldPtrVerif, an int. The same number is fldPDFDest on
        /// CamTaskEngPrnPrint and fldOldBase on CamTaskDocOpen, so names and types differ per
        /// interface.
        /// </summary>
        [DispId(11)]
        int fldPtrVerif { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
    }

    /// <summary>
    /// DefaultMember("fldName") agrees with fldName's DispId 0 below, so reading the object
    /// late-bound yields fldName.
    /// </summary>
    [Guid("3101b580-0200-0001-aeb4-0000e80c11b9"), DefaultMember("fldName"), ComImport, TypeLibType(4160)]
    public interface CamTaskDocOpen : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(0)]
        string fldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        /// <summary>
        /// Some accessors list DispId before MethodImpl. Attribute order has no effect on binding
        /// or layout.
        /// </summary>
        [DispId(1)]
        string fldOpenPath { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        string fldRwMode { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        string fldUser { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        string fldPswd { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        int fldUserType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6)]
        int fldHWnd { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(8)]
        string fldAppFreePrm { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A DateTime in a COM signature is marshaled as an OLE Automation DATE, a double counting
        /// days and fractions of a day. Values outside that type's range cannot cross.
        /// </summary>
        [DispId(10)]
        DateTime fldWDate { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        bool fldOldBase { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }

        /// <summary>
        /// 0x10 is 16, 0x11 is 17 and 0x13 is 19. DispIds 7, 9, 12 through 15 and 18 are not
        /// declared on this interface.
        /// </summary>
        [DispId(0x10)]
        int fldCmdFlags { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] set; }

        [DispId(0x11)]
        string fldOption { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x13)]
        string fldScp { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Only the shared Params and Run members are declared, so this interface carries no
    /// task-specific settings. Members added later belong after Run so that existing vtable slots
    /// keep their positions.
    /// </summary>
    [Guid("3101B580-0280-0001-AEB4-0000E80C11B9"), TypeLibType(4160), ComImport]
    public interface CamTaskDocProperties : obsaNex.ITask
    {

        [DispId(1000)]
        obsaNex.Table Params { [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }

    /// <summary>
    /// Like CamTaskDocProperties, this interface has only the shared members. Casting an object
    /// that does not implement this Guid throws InvalidCastException.
    /// </summary>
    [Guid("3101B580-0100-0001-AEB4-0000E80C11B9"), TypeLibType(4160), ComImport]
    public interface CamTaskDocQuit : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }
}

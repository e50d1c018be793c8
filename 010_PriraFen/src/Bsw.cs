/*
 * Declares early-bound COM interfaces through which managed code drives task objects implemented
 * outside .NET. No member has a managed body, so every call passes through the runtime-callable
 * wrapper to the COM object. Each interface extends obsaNex.ITask and starts with the same two
 * members: a Params getter returning an obsaNex.Table, and a Run method. Typed fld properties
 * follow, each readable and writable under its own DispId. Run takes no arguments, so any input
 * for a run has to reach the object through these properties or through Params before Run is
 * called.
 */
namespace PriraFen
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid binds this type to the existing COM interface of that IID, so nothing is
    /// generated for it. TypeLibType(4160) combines FDispatchable and FDual, so the object can be
    /// called through its vtable or through IDispatch by DispId. For a vtable-bound interface,
    /// slots follow declaration order. Moving, inserting or removing a member shifts every later
    /// slot, and early-bound calls then land on the wrong method.
    /// </summary>
    [ComImport]
    [Guid("3101B580-0300-0007-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    public interface CamTaskMiscOSExec : obsaNex.ITask
    {
        /// <summary>
        /// Params and Run use DispIds 1000 and 2000 in every interface here, apart from the small
        /// DispIds of the fld properties. The table comes back as an interface pointer wrapped for
        /// managed use.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// InternalCall with no body means the call is forwarded to the COM object. A failing
        /// HRESULT from it surfaces as an exception in the caller, because PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// BStr marshaling converts the managed string to a COM BSTR on set. On get it builds a new
        /// managed string from the returned BSTR.
        /// </summary>
        [DispId(2)]
        string fldAppPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string fldDocPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        string fldArg { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A bool on a COM interface marshals as VARIANT_BOOL by default, so true travels as -1 and
        /// false as 0.
        /// </summary>
        [DispId(5)]
        bool fldSync { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        [DispId(6)]
        bool fldNoAsk { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        /// <summary>
        /// An int here is 32 bits, while fldQID and fldWsId are declared long, 64 bits. These
        /// widths must match the slot signatures, or arguments passed through the vtable are
        /// misread.
        /// </summary>
        [DispId(8)]
        int fldTypeAppPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        int fldTypeDocPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }

        [DispId(13)]
        bool fldExplore { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In] set; }

        [DispId(27)]
        bool fldAskUser { [MethodImpl(MethodImplOptions.InternalCall), DispId(27)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(27)] [param: In] set; }
    }

    /// <summary>
    /// fldDocPath has DispId 3 here, as in the exec interface. DispIds are resolved per interface,
    /// though, so the same number can name different properties: DispId 4 is fldArg in the exec
    /// interface but fldWsId in the rule interfaces.
    /// </summary>
    [Guid("3101B580-0400-0007-AEB4-0000E80C11B9")]
    [ComImport]
    [TypeLibType(4160)]
    public interface CamTaskMiscOpenURL : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(3)]
        string fldDocPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Nothing in this declaration limits the range of fldHeight or fldWidth; whatever int the
        /// caller sets is passed through.
        /// </summary>
        [DispId(16)]
        bool fldModal { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In] set; }

        [DispId(19)]
        int fldHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [param: In] set; }

        [DispId(20)]
        int fldWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In] set; }

        [DispId(21)]
        string fldTitle { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(22)]
        string fldPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(23)]
        string fldMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// DefaultMember names fldQID, which carries DispId 0, the standard DISPID_VALUE. A late-bound
    /// caller that uses the object as a plain value therefore reads or writes this property.
    /// </summary>
    [DefaultMember("fldQID")]
    [TypeLibType(4160)]
    [ComImport]
    [Guid("3101B580-0200-0007-AEB4-0000E80C11B9")]
    public interface CamTaskMiscPref : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// fldQID is a 64-bit long, unlike the int fldID at DispId 28. A value outside int range
        /// can be set here but not in fldID.
        /// </summary>
        [DispId(0)]
        long fldQID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }

        [DispId(1)]
        bool fldDefVal { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(28)]
        int fldID { [MethodImpl(MethodImplOptions.InternalCall), DispId(28)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(28)] [param: In] set; }
    }

    /// <summary>
    /// Only Params and Run are declared, so on this interface Params is the only way to supply
    /// input.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("3101B580-0100-0007-AEB4-0000E80C11B9")]
    [ComImport]
    public interface CamTaskMiscSetWorkDate : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }

    /// <summary>
    /// fldValue and fldItaType use DispIds 12 and 15. The gaps between DispIds across this file
    /// carry no meaning for the binding; only the values declared here matter.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("3101B580-0880-0007-AEB4-0000E80C11B9")]
    public interface CamTaskMiscSkyLaunch : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(12)]
        int fldValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }

        [DispId(15)]
        string fldItaType { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Like the work-date interface, this exposes only Params and Run.
    /// </summary>
    [ComImport]
    [Guid("3101B580-0680-0007-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    public interface CamTaskMiscTableUserEdit : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// As in the preference interface, fldQID is the default member at DispId 0. Here it is the
    /// only property besides Params and Run.
    /// </summary>
    [TypeLibType(4160)]
    [DefaultMember("fldQID")]
    [Guid("3101B580-0180-0007-AEB4-0000E80C11B9")]
    [ComImport]
    public interface CamTaskMiscUtil : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(0)]
        long fldQID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }
    }

    /// <summary>
    /// fldSource is a 32-bit int at DispId 31; nothing here limits its range.
    /// </summary>
    [ComImport]
    [Guid("3101B580-0580-0007-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    public interface CamTaskMiscWruEdit : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(31)]
        int fldSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(31)] [param: In] set; }
    }

    /// <summary>
    /// The default member is fldTarget, a string at DispId 0. Late-bound value access on this
    /// object reads or writes that string.
    /// </summary>
    [TypeLibType(4160)]
    [DefaultMember("fldTarget")]
    [Guid("3101B580-0080-0016-AEB4-0000E80C11B9")]
    [ComImport]
    public interface CamTaskTrouvTooNewSearch : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        /// <summary>
        /// This is a string rather than a number, unlike the other DispId 0 properties here, so
        /// callers binding by DispId 0 must pass a BSTR.
        /// </summary>
        [DispId(0)]
        string fldTarget { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Only Params and Run are declared, the same shape as the other interfaces with no fld
    /// properties.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("3101B580-0100-0004-AEB4-0000E80C11B9")]
    public interface CamTaskWindowCloseAll : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// The three rule interfaces share fldName at DispId 5. The disable and duplicate interfaces
    /// also share fldWsId at DispId 4.
    /// </summary>
    [TypeLibType(4160)]
    [ComImport]
    [Guid("3101B580-0200-0018-AEB4-0000E80C11B9")]
    public interface CamTaskWruDelRule : obsaNex.ITask
    {
        /// <summary>
        /// Here the DispId and MethodImpl attributes appear in the opposite order. Attribute order
        /// has no effect on how the member binds.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(5)]
        string fldName { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [Guid("3101B580-0380-0018-AEB4-0000E80C11B9")]
    [TypeLibType(4160)]
    [ComImport]
    public interface CamTaskWruDisabRule : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// fldWsId is a 64-bit long, so it must stay declared as long to match the slot signature.
        /// </summary>
        [DispId(4)]
        long fldWsId { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        string fldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// fldUp is the one extra property of the disable interface. It marshals as VARIANT_BOOL
        /// like the other bool properties.
        /// </summary>
        [DispId(10)]
        bool fldUp { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }

    /// <summary>
    /// This has the same members as the disable interface except fldUp. Its vtable therefore ends
    /// after fldName, and it cannot be used in place of the disable interface.
    /// </summary>
    [TypeLibType(4160)]
    [ComImport]
    [Guid("3101B580-0300-0018-AEB4-0000E80C11B9")]
    public interface CamTaskWruDupRule : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// fldWsId and fldName keep the same DispIds, 4 and 5, as in the disable interface. A
        /// late-bound caller can set both the same way on either object.
        /// </summary>
        [DispId(4)]
        long fldWsId { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        string fldName { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}

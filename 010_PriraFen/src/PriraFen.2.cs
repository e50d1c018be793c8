/*
 * Declares managed views of COM task objects so that .NET code can reach their parameters and
 * start them. Each interface is imported under a fixed interface GUID and treated as dual. A call
 * goes either through the vtable, in the order the members are declared, or through IDispatch by
 * the DispId on each member. Every interface here offers a Params table at DispId 1000 and a Run
 * method at DispId 2000, and some add typed settings at low DispIds. No state lives on the managed
 * side: each get, set or Run call is handed to the COM object.
 */
namespace PriraFen
{
    using obsaNex;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface queries it for this GUID, so the cast succeeds only
    /// when the object answers for exactly this value. DefaultMember names fldAsk, which matches
    /// its DispId 0, the id IDispatch treats as the value member.
    /// </summary>
    [ComImport, DefaultMember("fldAsk"), Guid("3101B580-0880-CF0A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CtfTaskDBasSetGuid : ITask
    {
        /// <summary>
        /// Returns the task's parameter table as a COM interface pointer, which the runtime wraps
        /// for managed use. There is no setter, so callers change parameters through the returned
        /// table rather than by replacing it.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Has no managed body; the InternalCall marker on a ComImport interface lets the runtime
        /// forward the call to the COM object. DispIds 1000 and 2000 repeat on every task interface
        /// here, so late-bound code can fetch Params and call Run by the same ids whatever the task
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// Default value member at DispId 0: a late-bound read or write of the object itself, with
        /// no member name, lands on this property.
        /// </summary>
        [DispId(0)]
        bool fldAsk { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }

        /// <summary>
        /// DispIds need not be contiguous, and 9 must equal the id the COM type assigns, because
        /// IDispatch callers reach the member by that number. The [In] on the setter means the int
        /// is only passed in.
        /// </summary>
        [DispId(9)]
        int fldLPar { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
    }

    /// <summary>
    /// Same members and DispIds as CtfTaskDBasSetGuid but a different GUID, so a cast to this
    /// interface depends on the object answering for this GUID, not on the shared layout.
    /// </summary>
    [ComImport, DefaultMember("fldAsk"), Guid("3101B580-0280-CF0A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CtfTaskDBasSetSignature : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(0)]
        bool fldAsk { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }

        [DispId(9)]
        int fldLPar { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
    }

    /// <summary>
    /// Has no DispId 0 member, and so no DefaultMember attribute; only Params and Run are exposed.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0300-CF0A-AEB4-0000E80C11B9")]
    public interface CtfTaskDBasSetUpRel : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Exposes only Params and Run, so any settings for this task have to go through the Params
    /// table.
    /// </summary>
    [ComImport, Guid("3101B580-0600-CF0A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CtfTaskDBasUpdateSel : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0500-CF0A-AEB4-0000E80C11B9")]
    public interface CtfTaskDBasUpgradeAuto : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Default member fldSrcFsa sits at DispId 0, and DispIds 1 to 13 each map to one setting.
    /// Reordering these declarations would shift vtable slots for early-bound callers even though
    /// the DispIds stay the same.
    /// </summary>
    [ComImport, DefaultMember("fldSrcFsa"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0080-CF0D-AEB4-0000E80C11B9")]
    public interface CtfTaskDRbRebuild : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// String settings are marshalled as BSTR: on get the runtime turns the returned BSTR into
        /// a managed string and frees it, and on set it builds a BSTR from the passed string.
        /// </summary>
        [DispId(0)]
        string fldSrcFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1)]
        bool fldUseCurDB { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        bool fldAskSrcFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        string fldDstFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        bool fldAutoDstFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        bool fldAskDstFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        /// <summary>
        /// Typed as a plain string, so no check of allowed values happens on the managed side;
        /// whatever is set goes straight to the COM object.
        /// </summary>
        [DispId(6)]
        string fldDBExistsOpt { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        string fldLogFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8)]
        bool fldAutoLogFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        bool fldAskLogFsa { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }

        [DispId(10)]
        bool fldNoLog { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }

        [DispId(11)]
        bool fldOpenLog { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }

        [DispId(12)]
        bool fldLogRecords { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }

        [DispId(13)]
        bool fldUseParams { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In] set; }
    }

    /// <summary>
    /// Shares its member layout, DispIds and DefaultMember with CtfTaskPrintPrintDir; only the GUID
    /// tells the two apart.
    /// </summary>
    [ComImport, Guid("3101B580-0100-CF0E-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("fldDoNotAsk")]
    public interface CtfTaskPrintHexEdit : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(0)]
        bool fldDoNotAsk { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }

        /// <summary>
        /// Passed in and out as a BSTR like the other string settings, so a null or empty path
        /// crosses unchanged and is left to the COM object to handle.
        /// </summary>
        [DispId(1)]
        string fldDirPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// fldDoNotAsk is the default member here, matching its DispId 0.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0080-CF0E-AEB4-0000E80C11B9"), DefaultMember("fldDoNotAsk")]
    public interface CtfTaskPrintPrintDir : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(0)]
        bool fldDoNotAsk { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In] set; }

        [DispId(1)]
        string fldDirPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Exposes only Params and Run, with no typed settings.
    /// </summary>
    [ComImport, Guid("3101B580-0180-CF09-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface CtfTaskTFImportExtEda : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0100-CF09-AEB4-0000E80C11B9")]
    public interface CtfTaskTFTDescEdit : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Declares DispIds 1, 2, 3 and 6, with no member at 0, 4 or 5. The ids stand as the COM type
    /// defines them and must not be renumbered to close the gaps. With no DispId 0 there is no
    /// DefaultMember.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0080-CF09-AEB4-0000E80C11B9")]
    public interface CtfTaskTFTableEdit : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(1)]
        string fldPerm { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// C# long is 64 bits, so the value is marshalled as a 64-bit integer in both directions.
        /// </summary>
        [DispId(2)]
        long fldTID { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        bool fldEditBuffer { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(6)]
        bool fldRsrc { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0200-CF09-AEB4-0000E80C11B9")]
    public interface CtfTaskTFVerifAllEda : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Adds one setting, fldOptStr at DispId 16. As with the other ids here, that number must match
    /// the COM type for late-bound access to reach it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0781-2CC9-AEB4-0000E80C11B9")]
    public interface EtaTaskRepAccess : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        [DispId(16)]
        string fldOptStr { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Exposes just Params and Run; like the other task interfaces it adds nothing on the managed
    /// side beyond mapping calls to the COM object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0E01-2CC9-AEB4-0000E80C11B9")]
    public interface EtaTaskRepChainDir : ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }
}

/*
 * Declares COM interop bindings through which .NET code drives tasks of an external component.
 * Each interface extends obsaNex.ITask, exposes a get-only Params table and a parameterless Run,
 * and some add typed settings such as a mode string, integer identifiers, a path, print targets or
 * flags. None of these members has a .NET body; the runtime routes every call to the COM object
 * behind a runtime-callable wrapper. Because Run takes no arguments and returns nothing, a caller
 * obtains a task object, sets its properties and fills Params, then calls Run, and reads any
 * outcome back from the object. Within each interface the declared member order fixes the vtable
 * layout, so members must not be reordered, inserted or removed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace PriraFen
{
    /// <summary>
    /// DefaultMember names fldRwMode, the member with dispatch ID 0, as the default property, so
    /// late-bound callers that use the object as a plain value reach that property. TypeLibType
    /// 4160 is the dual flag (0x40) plus the dispatchable flag (0x1000), so the interface answers
    /// both vtable calls and IDispatch calls by these DispIds. The Guid is the interface ID
    /// requested through QueryInterface when an object is cast to this type; if the object does not
    /// support that ID, the cast throws InvalidCastException.
    /// </summary>
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0581-b58d-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDpaPiaCreate : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0581-B58D-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// Strings cross as BSTR in both directions; the getter and setter share dispatch ID 0,
        /// which IDispatch treats as the get and put of one property.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            // InternalCall with the Runtime code type tells the CLR there is no IL body and the
            // call goes to the COM object; every accessor and method in this file carries the same
            // pair.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            // The In direction limits marshaling to caller-to-object, so the setter sends the
            // string and expects nothing back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A 32-bit int is passed as is, with no conversion. Dispatch IDs 3 and 4 belong to this
        /// interface only, so the same numbers on another interface name unrelated members.
        /// </summary>
        [DispId(3)]
        int fldHeaderId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        int fldDacCode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only: callers fill or read the table the object hands out but cannot assign a
        /// different one. MarshalAs Interface returns the object's interface pointer wrapped as
        /// obsaNex.Table.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        /// <summary>
        /// With void return and no PreserveSig, a failing HRESULT from the object is thrown as a
        /// .NET exception rather than returned. Every interface here uses dispatch ID 2000 for Run
        /// and 1000 for Params.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Declares only Params and Run, so all input for this task travels in the Params table. It has
    /// no DefaultMember because no member sits at dispatch ID 0.
    /// </summary>
    [Guid("3101b580-0601-b58d-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDpaPiaOpen : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0601-B58D-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Adds one BSTR property at dispatch ID 5 ahead of Params. Because it is declared first,
    /// inserting a member above it would shift the vtable slots of Params and Run as well.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0381-b58d-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDpaReadFile : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0381-B58D-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// No body exists on the .NET side, so any checking of the path happens inside the COM
        /// object.
        /// </summary>
        [DispId(5)]
        string fldPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Declares only Params and Run; callers configure this task entirely through the Params table
    /// before Run.
    /// </summary>
    [Guid("3101b580-0401-b58d-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDpaWritePmts : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0401-B58D-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Declares only Params and Run, with the same dispatch IDs as the other tasks. A late-bound
    /// caller can therefore invoke 1000 and 2000 on any of these task objects alike.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0301-b58e-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDrlClone : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0301-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Declares only Params and Run; its Guid alone separates it from the neighbouring Params-only
    /// tasks when the object is cast.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0181-b58e-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDrlCreate : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0181-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Another Params-and-Run task. Run is the only way to make the object act, and it takes no
    /// arguments.
    /// </summary>
    [Guid("3101b580-0281-b58e-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDrlCreateDunRun : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0281-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task; whatever identifies its target reaches the object only through the
    /// Params table.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0201-b58e-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDrlDelete : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0201-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task. Any output has to be read back after Run, since Run returns nothing.
    /// </summary>
    [Guid("3101b580-0081-b58e-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDrlDir : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0081-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task, cast through its own interface ID like the others.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("3101b580-0101-b58e-aeb4-0000e80c11b9")]
    [ComImport()]
    public interface WwrTaskDrlOpen : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0101-B58E-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Marks fldRwMode as the default member at dispatch ID 0, followed by an integer at dispatch
    /// ID 6. Attribute order on the declaration has no effect on layout; only member order does.
    /// </summary>
    [Guid("3101b580-0081-b5bf-aeb4-0000e80c11b9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDtCreate : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0081-B5BF-AEB4-0000E80C11B9}
    {
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain 32-bit int passed by value in both directions. Its slots sit between fldRwMode and
        /// Params, so it must stay in that position.
        /// </summary>
        [DispId(6)]
        int fldDocTypeUD
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            [param: In]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task with no typed settings and no default member.
    /// </summary>
    [Guid("3101b580-0201-b5bf-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDtDelete : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0201-B5BF-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Has fldRwMode as its default member but no other typed settings. Any further input goes
    /// through Params.
    /// </summary>
    [Guid("3101b580-0181-b5bf-aeb4-0000e80c11b9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDtDir : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0181-B5BF-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// Same BSTR property as on the other mode-bearing tasks; dispatch ID 0 is what
        /// DefaultMember resolves to.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Combines the default fldRwMode at dispatch ID 0 with an integer at dispatch ID 8 ahead of
    /// Params and Run.
    /// </summary>
    [Guid("3101b580-0101-b5bf-aeb4-0000e80c11b9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDtOpen : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0101-B5BF-AEB4-0000E80C11B9}
    {
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Dispatch IDs are scoped to their interface, so this 8 does not clash with fldIsStorno's
        /// 8 in WwrTaskDvCreateAdj.
        /// </summary>
        [DispId(8)]
        int fldDtId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            [param: In]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Carries three BSTR properties at dispatch IDs 10, 11 and 12 before Params. It has no
    /// DefaultMember because nothing sits at dispatch ID 0.
    /// </summary>
    [Guid("3101b580-0281-b5bf-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDtPrint : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0281-B5BF-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// Each of the three string properties marshals as BSTR on get and as an In-only BSTR on
        /// set, so the object receives the values but never writes them back through the setter.
        /// </summary>
        [DispId(10)]
        string fldPrnDst
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(11)]
        string fldPrnReportName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The third string slot; reordering it with the two above would swap their vtable
        /// positions and send values to the wrong property on vtable calls.
        /// </summary>
        [DispId(12)]
        string fldEmail
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Adds a single bool flag at dispatch ID 13 ahead of Params and Run.
    /// </summary>
    [Guid("3101b580-0181-b592-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDvCreate : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0181-B592-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// On COM interface methods, bool marshals by default as VARIANT_BOOL, so true crosses as
        /// -1 and false as 0 without needing a MarshalAs attribute.
        /// </summary>
        [DispId(13)]
        bool fldIsVortrag
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            [param: In]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Adds a single bool flag at dispatch ID 8 ahead of Params and Run.
    /// </summary>
    [Guid("3101b580-0281-b592-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDvCreateAdj : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0281-B592-AEB4-0000E80C11B9}
    {
        /// <summary>
        /// Marshals as VARIANT_BOOL like fldIsVortrag. A getter and setter declared in this order
        /// occupy two consecutive vtable slots.
        /// </summary>
        [DispId(8)]
        bool fldIsStorno
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            [param: In]
            set;
        }

        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task with no typed settings.
    /// </summary>
    [Guid("3101b580-0101-b592-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDvOpen : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0101-B592-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// Params-and-Run task with no typed settings, cast through its own interface ID.
    /// </summary>
    [Guid("3101b580-0301-b592-aeb4-0000e80c11b9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDvOpenAdj : obsaNex.ITask // TLB:PriraFen : GUID: {3101B580-0301-B592-AEB4-0000E80C11B9}
    {
        [DispId(1000)]
        obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1000)]
            get;
        }

        /// <summary>
        /// As on every other task here, the object's failure on Run surfaces as an exception from
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        void Run();
    }
}

/*
 * Declares COM dual interfaces that let managed code drive task objects implemented outside the
 * runtime. Each one extends obsaNex.ITask, repeats that interface's Params getter (DispId 1000)
 * and Run method (DispId 2000), and most add settable fields of their own. No method has a managed
 * body: early-bound calls go through the COM object's vtable, and late-bound callers use the
 * DispIds through IDispatch. Nothing is cached on the managed side, so every property read or
 * write crosses into the COM object. The Guids, the member order and the DispIds together are the
 * binary contract, so none of them can change without breaking existing callers.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// The Guid is the interface id the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must match the id the COM object answers to. TypeLibType 4160 is 0x1000
    /// plus 0x40, the dispatchable and dual flags, so the object takes both vtable calls and
    /// IDispatch calls by DispId.
    /// </summary>
    [Guid("3101B580-0101-B59E-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    [DefaultMember("fldHeaderId")]
    public interface WwrTaskFttRemove : obsaNex.ITask {
        
        /// <summary>
        /// Params and Run repeat the members of obsaNex.ITask because the runtime builds a
        /// ComImport interface's vtable only from the members it declares itself. Declaration order
        /// sets slot order after the IDispatch slots, so moving, adding or removing a member shifts
        /// every later slot and sends calls to the wrong method.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params {
            // InternalCall means the runtime routes the call to the COM object. The result is
            // marshaled as a COM interface pointer and wrapped in a runtime callable wrapper typed
            // as obsaNex.Table.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The signature is not marked PreserveSig, so a failure HRESULT from the COM object
        /// surfaces in managed code as an exception and not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// An int maps to a 32-bit signed COM long. The setter's value is marked In, so it is only
        /// sent to the object and nothing is copied back.
        /// </summary>
        [DispId(0)]
        int fldHeaderId {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Has the same members, DispIds and default member as WwrTaskFttRemove, and differs only in
    /// its Guid. Casting an object to the wrong one fails at QueryInterface with an
    /// InvalidCastException rather than calling mismatched code.
    /// </summary>
    [Guid("3101B580-0081-B59E-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    [DefaultMember("fldHeaderId")]
    public interface WwrTaskFttAdd : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// This repeats DispId 0 from WwrTaskFttRemove without a clash, because each interface has
        /// its own DispId space.
        /// </summary>
        [DispId(0)]
        int fldHeaderId {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Adds nothing beyond the ITask members. A cast to it only confirms, through its distinct
    /// Guid, that the COM object implements this specific interface.
    /// </summary>
    [Guid("3101B580-0081-B590-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskFycOpen : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// The DispIds 1, 4, 7 and 10 are not consecutive, and late-bound callers reach these fields
    /// only by those numbers. Renumbering them to close the gaps breaks such calls.
    /// </summary>
    [Guid("3101B580-0081-B5B1-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskGrpDet : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// A bool without MarshalAs crosses a COM interface call as VARIANT_BOOL, where true is -1
        /// and false is 0, rather than as a one-byte value.
        /// </summary>
        [DispId(1)]
        bool fldIsNew {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            set;
        }
        
        [DispId(4)]
        int fldUD {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This field uses the same VARIANT_BOOL marshaling as fldIsNew. Only the DispId differs, 7
        /// here against 1.
        /// </summary>
        [DispId(7)]
        bool fldWithUI {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTR. On set, the runtime allocates a BSTR for the call. On get, it
        /// builds a managed string from the returned BSTR and frees that BSTR. A null string is
        /// sent as a null BSTR.
        /// </summary>
        [DispId(10)]
        string fldFilter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [Guid("3101B580-0181-B5B1-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskGrpDelItem : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// fldUD keeps DispId 4, the number it also has in WwrTaskGrpDet, so late-bound code that
        /// sets it by id works against either interface.
        /// </summary>
        [DispId(4)]
        int fldUD {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
    }
    
    [Guid("3101B580-0201-B5B1-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskGrpDir : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// DispId 10 matches fldFilter in WwrTaskGrpDet, so a filter string can be assigned by the
        /// same id on both.
        /// </summary>
        [DispId(10)]
        string fldFilter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [Guid("3101B580-0301-B5B1-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskGrpImport : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// The path is passed through as a plain BSTR, with no managed-side check that it exists or
        /// is well formed before the COM object receives it.
        /// </summary>
        [DispId(11)]
        string fldImportPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// As a 32-bit int, this field holds at most 2147483647. A larger value in a long must be
        /// checked before the cast, or it wraps to a negative number.
        /// </summary>
        [DispId(12)]
        int fldGrpStID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In()]
            set;
        }
    }
    
    [Guid("3101B580-0381-B5B1-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskGrpCreateReport : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// The id is a BSTR rather than an int, so a numeric value has to be converted to text
        /// first, for example 42 becomes the two-character string "42".
        /// </summary>
        [DispId(13)]
        string fldReportID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Declares only the ITask members. The Guid alone distinguishes it from obsaNex.ITask and from
    /// WwrTaskIselIsel.
    /// </summary>
    [Guid("3101B580-0101-B5BD-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskIselEmpAci : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// Like WwrTaskIselEmpAci, this interface adds no fields. Both expose Params and Run in the
    /// same slots, so code written against one compiles against the other but needs the matching
    /// cast to succeed.
    /// </summary>
    [Guid("3101B580-0081-B5BD-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskIselIsel : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// Its default member is fldRwMode. Late-bound code that assigns a string to the object itself
    /// therefore sets the mode, while fldIsNew must be named explicitly.
    /// </summary>
    [Guid("3101B580-0101-B5A0-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskHoeCreate : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        [DispId(0)]
        string fldRwMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldIsNew has DispId 3 here but 1 in WwrTaskGrpDet and WwrTaskInsOpenDet. Late-bound
        /// callers that cache DispIds by name must look them up per interface.
        /// </summary>
        [DispId(3)]
        bool fldIsNew {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Carries only Params and Run. It has no setters, so anything passed to the COM object goes
    /// through the Params table or nothing.
    /// </summary>
    [Guid("3101B580-0181-B5A0-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskHoeDelete : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    [Guid("3101B580-0201-B5A0-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskHoeImport : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// fldPath has DispId 4 here and 3 in WwrTaskInsImport, so the same name maps to different
        /// ids on the two import interfaces.
        /// </summary>
        [DispId(4)]
        string fldPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Has the same DispId 0 and default-member role for fldRwMode as WwrTaskHoeCreate, but lacks
    /// fldIsNew. Code that sets fldIsNew must cast to WwrTaskHoeCreate instead.
    /// </summary>
    [Guid("3101B580-0081-B5A0-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    [DefaultMember("fldRwMode")]
    public interface WwrTaskHoeDisplayDir : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        [DispId(0)]
        string fldRwMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    [Guid("3101B580-0101-B5A2-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskInsOpenDet : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// DispId 1 here matches fldIsNew in WwrTaskGrpDet but not in WwrTaskHoeCreate.
        /// </summary>
        [DispId(1)]
        bool fldIsNew {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// fldCode is a BSTR, and the marshaler passes it unchanged. Any limits on length or
        /// characters are enforced, if at all, only by the COM object.
        /// </summary>
        [DispId(2)]
        string fldCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldIsSync is a second VARIANT_BOOL field alongside fldIsNew. It is marshaled
        /// independently, so setting one leaves the other's managed-side value untouched.
        /// </summary>
        [DispId(4)]
        bool fldIsSync {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// fldID shares DispId 5 with fldID in WwrTaskInsImport, so one late-bound id assignment
        /// serves both interfaces.
        /// </summary>
        [DispId(5)]
        int fldID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Another interface with only the ITask members. Its Guid, not its shape, decides whether a
    /// given COM object can be cast to it.
    /// </summary>
    [Guid("3101B580-0201-B5A2-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskInsCreate : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// Structurally identical to WwrTaskInsCreate. Swapping the two casts would still compile but
    /// would fail at runtime unless the object implements both Guids.
    /// </summary>
    [Guid("3101B580-0181-B5A2-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskInsDelete : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
    
    [Guid("3101B580-0281-B5A2-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskInsImport : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
        
        /// <summary>
        /// The path sits at DispId 3 here, one below its place in WwrTaskHoeImport.
        /// </summary>
        [DispId(3)]
        string fldPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldID is a 32-bit int like the other id fields, so the usual int range and wrap-around
        /// on narrowing casts apply.
        /// </summary>
        [DispId(5)]
        int fldID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This field is a VARIANT_BOOL flag, so late-bound callers passing an integer should use
        /// -1 for true to match the COM convention.
        /// </summary>
        [DispId(6)]
        bool fldDoReport {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Adds nothing beyond the ITask members. Its Guid differs from WwrTaskHoeDisplayDir's, so the
    /// two are not interchangeable despite their similar roles.
    /// </summary>
    [Guid("3101B580-0081-B5A2-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskInsDisplayDir : obsaNex.ITask {
        
        [DispId(1000)]
        obsaNex.Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();
    }
}

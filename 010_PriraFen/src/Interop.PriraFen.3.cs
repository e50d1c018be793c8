#pragma warning disable 1591

namespace PriraFen
{
    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface is treated as dual: managed calls go
    /// through vtable slots in declaration order, and DispIds serve IDispatch callers. 4160 is
    /// FDual plus FDispatchable (64 + 4096) and records the same for type-library tools. The GUID
    /// is the IID the runtime asks for through QueryInterface when a COM object is cast to this
    /// type, so it must match the object's interface exactly, or the cast throws
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0100-0018-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruNewRule : obsaNex.ITask
    {
        
        /// <summary>
        /// Params and Run are inherited from obsaNex.ITask but are declared again here. A
        /// ComImport interface does not take its base interface's vtable slots from the .NET base
        /// type. The derived declaration has to list the base members first, in the base's order,
        /// so that its own slots line up. Removing or moving these two shifts every later slot, and
        /// calls then reach the wrong host method with no compile-time error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            // Only a getter is exposed, so callers can read the obsaNex.Table and work on it but
            // cannot assign a different table through this interface. The interface pointer comes
            // back inside a runtime callable wrapper, or as null if the COM call returns a null
            // pointer.
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// InternalCall without PreserveSig means the runtime supplies the call stub and checks the
        /// returned HRESULT. A failure code becomes a thrown exception, usually COMException,
        /// rather than a return value, so callers handle errors from Run with try/catch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldWsId is a 64-bit integer, so the matching slot on the COM object must take and return
        /// a 64-bit value. Declaring it int here would change the slot signature without any
        /// compile-time error, and the values crossing the call would no longer line up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        long fldWsId
        {
            // The getter carries no MarshalAs because a long is blittable and is passed back
            // unchanged. Each accessor repeats the property's DispId 4; keep the accessor and
            // property values equal when renumbering.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [In] marks the value as going only toward the COM object, which is already the
            // default for a by-value long. Nothing is copied back when the setter returns.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// fldName is a string marshaled as a BSTR in both directions, the COM automation string
        /// type. The COM object therefore receives a length-prefixed wide string, not a raw char
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string fldName
        {
            // On get, the runtime copies the returned BSTR into a new managed string and frees the
            // BSTR, so the caller owns nothing native afterwards. A null BSTR comes back as null,
            // not as an empty string.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On set, the runtime makes a temporary BSTR copy of the managed string for the call
            // and frees it afterwards. A null string is passed as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DispIds are IDispatch identifiers, not slot indexes. The jump from 5 to 7 does not
        /// change the vtable layout, and each interface has its own DispId space, which is why 6
        /// can name fldNoWsChange on CamTaskWruOpenDir.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int fldIntfId
        {
            // fldIntfId is a 32-bit int while fldWsId is 64-bit. Storing a value read from fldWsId
            // here needs an explicit cast, and an unchecked cast keeps only the low 32 bits:
            // 4294967297 (2^32 + 1) becomes 1.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// fldTrigId has the same int width and by-value [In] setter as fldIntfId. Its accessors
        /// come right after fldIntfId's, so inserting a property between the two would move both of
        /// its slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int fldTrigId
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// fldCreaStr is the last member, so its two accessors end this interface's vtable. A new
        /// member can only be appended after it, and only where the COM object's interface has the
        /// matching method in that same position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string fldCreaStr
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The same BSTR rules apply as for the fldName setter. The temporary copy lives only
            // for the call, so the COM object has to make its own copy if it keeps the string.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// DefaultMember names fldRwMode, which also carries DispId 0, the IDispatch value member, so a
    /// late-bound caller that uses the object's default value reads or writes fldRwMode. The
    /// attribute holds the name as a plain string the compiler does not check, so rename both
    /// together.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-0018-AEB4-0000E80C11B9")]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruOpenDir : obsaNex.ITask
    {
        
        /// <summary>
        /// This is the same leading Params and Run pair as on every interface in this file, with
        /// the same DispIds 1000 and 2000. The ordering reasons given on CamTaskWruNewRule apply
        /// here as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldRwMode is the first member after the inherited pair, so its getter and setter take
        /// the first slots specific to this interface. Its DispId 0 marks it as the default value
        /// and has nothing to do with that position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode
        {
            // Every read of the default member goes through this getter, so each call produces a
            // new managed string from a new BSTR rather than returning a cached value.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldWsId keeps DispId 4 and type long as on CamTaskWruNewRule, but here it follows
        /// fldRwMode. The two interfaces are unrelated .NET types, so a helper written against one
        /// cannot reach this property through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        long fldWsId
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A bool on a COM interface method defaults to VARIANT_BOOL, a two-byte value with true as
        /// -1 and false as 0. On the way back, any nonzero value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool fldNoWsChange
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setting true sends -1 to the COM object, not 1. The marshaler does the conversion,
            // so callers pass an ordinary bool.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// This interface starts like CamTaskWruOpenDir, with fldRwMode as the DispId 0 default member,
    /// then has only fldName, under its own GUID. An object cast to one of the two types cannot be
    /// used as the other without a separate cast and QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0180-0018-AEB4-0000E80C11B9")]
    [System.Reflection.DefaultMemberAttribute("fldRwMode")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruOpenRule : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// As on CamTaskWruOpenDir, the DefaultMember attribute and DispId 0 both point at
        /// fldRwMode, and both must change together if the property is renamed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldRwMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldName keeps DispId 5 as on the other task interfaces, so dispatch-based callers find
        /// it by that number wherever it sits in the vtable. Vtable callers depend on it following
        /// fldRwMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string fldName
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// fldWsId, fldName and fldCreaStr appear here in the same order and with the same DispIds as
    /// on CamTaskWruNewRule, but without fldIntfId and fldTrigId between them, and fldUp is added
    /// at the end. Because that pair is missing, fldCreaStr sits two properties earlier here, so
    /// the two interfaces do not share one layout.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0480-0018-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruRenameRule : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// This fldWsId is the first interface-specific member, so a change to its type or position
        /// shifts every slot of fldName, fldCreaStr and fldUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        long fldWsId
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string fldName
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldCreaStr follows fldName directly here, and fldUp follows it. Those positions, not the
        /// DispIds 9 and 10, decide which slots managed calls use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string fldCreaStr
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldUp is a bool at DispId 10, marshaled as VARIANT_BOOL like the other flags. It is the
        /// last member, so any addition goes after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool fldUp
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// This interface has fldWsId and fldName like CamTaskWruRenameRule, but fldUp comes straight
    /// after fldName. Where CamTaskWruRenameRule has fldCreaStr, this one has fldUp, so their slot
    /// layouts differ from that point on.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0400-0018-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruSetRuleStore : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        long fldWsId
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string fldName
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldUp keeps DispId 10 and the VARIANT_BOOL marshaling it has on CamTaskWruRenameRule;
        /// only its slot position differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool fldUp
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Among the interfaces that have both fldName and fldUp, this is the only one without fldWsId.
    /// fldName therefore follows Run directly and takes the first interface-specific slots.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0280-0018-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CamTaskWruSwapRule : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string fldName
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldUp comes right after fldName's two accessors. Adding a member between them would move
        /// fldUp's getter and setter to slots the COM object does not expect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool fldUp
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// This interface adds nothing beyond the inherited pair, and in .NET it differs from
    /// obsaNex.ITask only by its name and GUID. A cast to it mainly checks through QueryInterface
    /// that the object supports this IID, and through this type callers can reach only Params and
    /// Run.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-D6DA-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskArchiveBackup : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// fldBRelease and fldNoUI use DispIds 13 and 22, far apart, yet their accessors take adjacent
    /// vtable slots right after Run.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0100-D6E1-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskBuildMatBuild : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldBRelease is marshaled as VARIANT_BOOL, so true goes to the COM object as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool fldBRelease
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// fldNoUI is the last member, and its accessors end the vtable. Both of its accessors keep
        /// DispId 22.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool fldNoUI
        {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// DefaultMember names fldGPath, which carries DispId 0, so a late-bound read of the object's
    /// default value returns this path string. The attribute and the property name must stay
    /// identical.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-D6DC-AEB4-0000E80C11B9")]
    [System.Reflection.DefaultMemberAttribute("fldGPath")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskCfgCfgScp : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldGPath is a BSTR property. A null managed string crosses as a null BSTR, and the
        /// returned BSTR is copied and freed by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string fldGPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldNew uses DispId 1 and comes after fldGPath, so it takes the second pair of
        /// interface-specific slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool fldNew
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// DefaultMember names fldPtrMobDico, which has DispId 0. Unlike the other default members in
    /// this file it is an int, so a late-bound read of the object's default value yields a number,
    /// not a string.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-D6E0-AEB4-0000E80C11B9")]
    [System.Reflection.DefaultMemberAttribute("fldPtrMobDico")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskDicoEdit : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
        
        /// <summary>
        /// fldPtrMobDico is a 32-bit int in both accessors, so a value wider than 32 bits cannot
        /// pass through it unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int fldPtrMobDico
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// fldDbaPath is marshaled as a BSTR. On set, the runtime frees the temporary copy after
        /// the call; on get, it frees the returned BSTR after copying it into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string fldDbaPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// fldDefPath is a VARIANT_BOOL flag at DispId 2, and its accessors end the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool fldDefPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// This interface exposes only the inherited Params and Run. Its GUID is what separates it from
    /// the other pair-only task interfaces in this file, so that value must not be reused or
    /// changed.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0500-D6D9-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskEditorClrConsol : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Only Params and Run are exposed here. Callers see no typed settings through this type, and
    /// the cast succeeds only if the object answers QueryInterface for this GUID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0180-D6D9-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskEditorEditConfig : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// This is another pair-only interface: two slots after IDispatch, Params then Run, in the
    /// order shared by every interface in this file.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0580-D6D9-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskEditorPrintHelpIds : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// Only the inherited pair is declared. A failing HRESULT from Run surfaces as an exception, as
    /// it does on the other task interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0100-D6DB-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskModulesCreateAppli : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// This is a pair-only interface with its own GUID. The Params getter returns the object's
    /// obsaNex.Table, or null if the COM call returns a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-D6DB-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskModulesCreateModule : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
    
    /// <summary>
    /// This is a pair-only interface. Keep Params before Run, since this declaration order is all
    /// that fixes their vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3101B580-0080-D6DD-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CedTaskProtosLauchDlg : obsaNex.ITask
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        obsaNex.Table Params
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run();
    }
}
#pragma warning restore 1591

/*
 * Declares COM-imported interfaces through which managed code drives task objects served by an
 * external COM component. Each interface exposes the same two leading members: a Params getter
 * returning an obsaNex.Table and a parameterless Run. Some interfaces also carry a few typed
 * properties (strings, ints or bools). Managed code gets an object, casts it to one of these
 * interfaces, and makes calls. Each call then passes through a runtime-generated stub straight
 * into the server's vtable, and none of these declarations keep any managed state. Because Run is
 * declared void without PreserveSig, the runtime turns a failing HRESULT from the server into a
 * thrown exception.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// WwrTaskDacDir declares no InterfaceType attribute, so it defaults to a dual interface, which
    /// matches the TypeLibType value of FDual plus FDispatchable. Its vtable starts with the seven
    /// IUnknown and IDispatch slots, so Params get lands at slot 7, Run at 8, fldRwMode get at 9
    /// and set at 10. DefaultMember names fldRwMode, the member carrying DispId 0.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0081-B585-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskDacDir : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params and Run are declared again instead of being taken from obsaNex.ITask. The
            // CLR builds a COM import interface's vtable from that interface's own members only.
            // Slots follow declaration order, so keep these two first and in this order.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // DispId 0 is DISPID_VALUE, so a late-bound caller reading the object's default value
            // without a member name reaches this getter. The marshaler turns the returned BSTR
            // into a managed string and frees the BSTR.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Because of In, the managed string is copied into a BSTR for the call only and
            // nothing is copied back. A null string is passed as a null BSTR.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskDacCreate has exactly the same member layout and slot numbers as WwrTaskDacDir and
    /// differs only in its GUID. A cast succeeds only if the object answers QueryInterface for this
    /// IID, whatever its layout.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0181-B585-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskDacCreate : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // MarshalAs Interface wraps the returned COM pointer in a runtime callable wrapper
            // typed as obsaNex.Table. A null pointer comes back as null.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // This getter is reached by the vtable at slot 9 or, through IDispatch, by DispId 0,
            // which is why both attributes must stay in agreement with the server.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter takes the slot after the getter (10). Reordering get and set here would
            // swap the two slots.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskDacDelete has only Params and Run, so its vtable ends at slot 8. It has no DispId 0
    /// member and therefore no DefaultMember attribute.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B585-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskDacDelete : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The layout is the same as the other task getters: DispId 1000 for late binding, and
            // the first vtable slot after IDispatch.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskDacClone has the same two-member shape as WwrTaskDacDelete. Only the GUID tells the
    /// server which interface is requested.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0281-B585-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskDacClone : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The returned table wrapper holds a COM reference until it is released or collected.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskDacAgenda adds an int property at DispId 5 after Run, placing its getter at slot 9
    /// and setter at slot 10.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0301-B585-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskDacAgenda : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 5, Type System.Int32 
        [DispId(5)]
        int fldAgnType
        {
            // Int32 is blittable, so no MarshalAs is needed: the 32-bit value passes through
            // unchanged.
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // In on a value type only documents direction, because an int is passed by value
            // anyway.
            [param: In()]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCpaDir has only Params and Run, unlike WwrTaskDacDir, so it carries no DefaultMember.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0081-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaDir : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params is read-only here. There is no setter slot, so Run follows directly at slot
            // 8.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCpaOpen has the same two-member layout as WwrTaskCpaDir under its own IID.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaOpen : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Late-bound callers reach this getter by DispId 1000. Early-bound callers reach it by
            // its vtable position.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCpaCreate adds a string property at DispId 4. DispIds here need not be contiguous or
    /// start at 1; only the vtable order must match the server.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaCreate : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 4, Type System.String 
        [DispId(4)]
        string fldBpaCode
        {
            // The BSTR returned by the server is converted to a managed string and freed by the
            // marshaler.
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The string goes in as a temporary BSTR that the marshaler frees after the call
            // returns.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCpaDelete has the same two members as the other delete interfaces but its own IID.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaDelete : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Any failure HRESULT from this getter becomes an exception, since PreserveSig is not
            // set.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCpaTransferEpt exposes only Params and Run, with slots 7 and 8.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0281-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaTransferEpt : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // This getter is identical to the other Params getters in this family, re-declared per
            // interface as the comment in WwrTaskDacDir explains.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// WwrTaskCpaMarkPmt adds a bool property at DispId 3 after Run, giving slots 9 and 10.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0301-B58F-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpaMarkPmt : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 3, Type System.Boolean 
        [DispId(3)]
        bool fldIsTransfer
        {
            // Without MarshalAs, a bool in a COM interface marshals as VARIANT_BOOL, a 16-bit
            // value where 0 means false.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // A managed true is sent as VARIANT_TRUE (-1) and false as 0.
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCvOpen is a two-member interface like the other open tasks.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0101-B59A-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCvOpen : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The Table wrapper returned here is a distinct runtime callable wrapper type. Casting
            // it to other interfaces goes through QueryInterface.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// WwrTaskCvCreate has a bool at DispId 13. The gap in DispIds matters only to IDispatch
    /// callers; the vtable still puts it at slots 9 and 10.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0181-B59A-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCvCreate : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 13, Type System.Boolean 
        [DispId(13)]
        bool fldIsVortrag
        {
            // The getter returns VARIANT_BOOL converted to a managed bool.
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter sends the bool as VARIANT_BOOL by value.
            [param: In()]
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCvDelete has only Params and Run.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B59A-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCvDelete : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // This getter maps to vtable slot 7, the first slot after IDispatch.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCvCreateAdj has a bool property at DispId 8, placed after Run like the other extra
    /// properties.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0281-B59A-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCvCreateAdj : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Keep this first in the interface. Moving it would shift Run and fldIsStorno to
            // different slots.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 8, Type System.Boolean 
        [DispId(8)]
        bool fldIsStorno
        {
            // The getter is at slot 9: the seven IUnknown and IDispatch slots, plus Params and
            // Run.
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter follows at slot 10.
            [param: In()]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCvOpenAdj is the two-member shape under its own IID.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0301-B59A-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCvOpenAdj : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The same marshaling applies as for the other Params getters.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// WwrTaskCpa2Dir matches WwrTaskDacDir member for member: DefaultMember fldRwMode at DispId 0,
    /// with slots 7 through 10.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0081-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2Dir : obsaNex.ITask
    {

        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params stays first here too, so the server sees it at slot 7.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();

        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // DISPID_VALUE getter: a late-bound default read returns this string.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The managed string is copied to a temporary BSTR for the call.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

    /// <summary>
    /// WwrTaskCpa2Open carries fldRwMode and DefaultMember, unlike WwrTaskCpaOpen, which has only
    /// Params and Run.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0101-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2Open : obsaNex.ITask
    {

        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The getter is re-declared here so that it occupies this interface's slot 7.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();

        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // The BSTR result is freed by the marshaler after conversion.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Through In, there is no copy-back of the string after the call.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCpa2Create has the largest layout here: Params at 7, Run at 8, fldRwMode at 9 and 10,
    /// fldHeaderId at 11 and 12, fldCacCode at 13 and 14, fldIsSkonto at 15 and 16. Inserting a
    /// member anywhere shifts every later slot.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0181-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2Create : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params comes first, so the server sees it at slot 7.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // fldRwMode get is at slot 9.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldRwMode set is at slot 10.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        // Dispatch ID 3, Type System.Int32 
        [DispId(3)]
        int fldHeaderId
        {
            // fldHeaderId get is at slot 11, passed as a plain 32-bit integer.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldHeaderId set is at slot 12.
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        // Dispatch ID 4, Type System.Int32 
        [DispId(4)]
        int fldCacCode
        {
            // fldCacCode is declared as int here, unlike the string fldBpaCode of
            // WwrTaskCpaCreate. Its get is at slot 13.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldCacCode set is at slot 14.
            [param: In()]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        // Dispatch ID 10, Type System.Boolean 
        [DispId(10)]
        bool fldIsSkonto
        {
            // fldIsSkonto get is at slot 15 and returns a VARIANT_BOOL converted to bool.
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldIsSkonto set is at slot 16, the last slot of this interface.
            [param: In()]
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCpa2Delete has only Params and Run.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0201-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2Delete : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // This getter is identical to the other Params getters, with slot 7 and DispId 1000.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCpa2TransferEpt has the two-member shape under its own IID.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0601-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2TransferEpt : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // A failing HRESULT from this getter surfaces as an exception.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }

    /// <summary>
    /// WwrTaskCpa2MarkPmt has only Params and Run, without the fldIsTransfer property that
    /// WwrTaskCpaMarkPmt declares.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0681-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2MarkPmt : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The getter occupies slot 7, ahead of Run.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
    
    /// <summary>
    /// WwrTaskCpa2PiaCreate repeats the first four members of WwrTaskCpa2Create in the same order,
    /// giving slots 7 through 14. It has no fldIsSkonto.
    /// </summary>
    [ComImport()]
    [DefaultMember("fldRwMode")]
    [Guid("3101B580-0701-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2PiaCreate : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // Params is kept first to match the server's slot 7.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
        
        // Dispatch ID 0, Type System.String 
        [DispId(0)]
        string fldRwMode
        {
            // fldRwMode get is at slot 9 and is the default member through DispId 0.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldRwMode set is at slot 10, using a temporary BSTR.
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        // Dispatch ID 3, Type System.Int32 
        [DispId(3)]
        int fldHeaderId
        {
            // fldHeaderId get is at slot 11.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldHeaderId set is at slot 12.
            [param: In()]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        // Dispatch ID 4, Type System.Int32 
        [DispId(4)]
        int fldCacCode
        {
            // fldCacCode get is at slot 13.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // fldCacCode set is at slot 14, the final slot here.
            [param: In()]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// WwrTaskCpa2PiaOpen is a two-member interface with Params at slot 7 and Run at 8.
    /// </summary>
    [ComImport()]
    [Guid("3101B580-0781-B59B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    public interface WwrTaskCpa2PiaOpen : obsaNex.ITask
    {
        
        // Dispatch ID 1000, Type obsaNex.Table 
        [DispId(1000)]
        obsaNex.Table Params
        {
            // The returned pointer is wrapped as obsaNex.Table, and null stays null.
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        // Dispatch ID 2000, Type System.Void 
        [DispId(2000)]
        void Run();
    }
}

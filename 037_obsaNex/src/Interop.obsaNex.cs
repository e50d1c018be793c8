#pragma warning disable 1591

namespace obsaNex
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface, so callers may bind through the vtable or through IDispatch. Member order
    /// must therefore match the type library's vtable order, and each DispId must match its
    /// dispatch entry. Reordering or renumbering members sends calls to the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1000-0002-AEB4-0000E80C11B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication
    {
        
        /// <summary>
        /// All four strings go out as BSTRs and Mode as a plain int, and the result comes back as a
        /// Document interface pointer wrapped by the runtime. InternalCall with
        /// MethodCodeType.Runtime means the interop layer supplies the body, not managed code.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document OpenSoc([In()] [MarshalAs(UnmanagedType.BStr)] string SocName, [In()] [MarshalAs(UnmanagedType.BStr)] string BaseName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In()] int Mode);
        
        /// <summary>
        /// Takes one path string in place of OpenSoc's two name strings and is otherwise marshaled
        /// the same way.
        /// </summary>
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document OpenFile([In()] [MarshalAs(UnmanagedType.BStr)] string DocPath, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In()] int Mode);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Table OpenTable([In()] int TableId);
        
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine CreateEngine([In()] int EngId);
        
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Task CreateTask([In()] int TaskId);
        
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workspace OpenWorkspace([In()] int WsId);
        
        [DispId(2007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Selection CreateSelection();
        
        [DispId(2008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Verif CreateVerif();
        
        /// <summary>
        /// FHidden keeps this member out of type-library browsers. pBuffer goes out as an IStream
        /// interface pointer and pChannel as a raw IUnknown. Result is marshaled both ways, so the
        /// caller's value is sent in and whatever the COM side writes back replaces it.
        /// </summary>
        [DispId(1999)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void HandleLowCom([In()] int Selector, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pBuffer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pChannel, [In()] [Out()] ref int Result);
        
        /// <summary>
        /// bNet has no MarshalAs, so it uses the default COM interop marshaling for bool, a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1998)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Table EnumSocietes([In()] bool bNet);
    }
    
    /// <summary>
    /// DefaultMember("Item") together with Item's DispId 0 lets late-bound callers index the
    /// collection directly. Inheriting IEnumerable lets C# use foreach over it.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1002-0002-AEB4-0000E80C11B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFieldColl : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Redeclared with new so that the inherited IEnumerable.GetEnumerator maps to dispatch ID
        /// -4, the COM enumerator ID. The custom marshaler converts the IEnumVARIANT returned by
        /// the COM side into a managed IEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index travels as a VARIANT, so the runtime type of the value passed decides what the COM
        /// side receives.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFieldInfo Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The property and its getter carry the same dispatch ID. With no setter, Count is
        /// read-only from .NET.
        /// </summary>
        [DispId(1610743810)]
        int Count
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// Dual like IApplication, so the same ordering rule applies. Its DispIds start again at 2000,
    /// so the same number means a different member here: 2000 is OpenTable on this interface but
    /// OpenSoc on IApplication.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1004-0002-AEB4-0000E80C11B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDocument
    {
        
        [DispId(1999)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void HandleLowCom([In()] int Selector, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pBuffer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pChannel, [In()] [Out()] ref int Result);
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Table OpenTable([In()] int TblId);
        
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Task CreateTask([In()] int TaskId);
        
        [DispId(2002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine CreateEngine([In()] int EngineId);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workspace OpenWorkspace([In()] int WsId);
        
        /// <summary>
        /// Neither transaction member is PreserveSig, so a failing HRESULT from the COM side is
        /// raised as an exception instead of being returned.
        /// </summary>
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartTransaction();
        
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndTransaction();
    }
    
    // 
    // This wrapper object is generated by a tool.  
    // Warning: this wrapper code may cause runtime errors if it is modified,
    // and should only be modified by someone who knows what they are doing.
    // 
    [ComImport()]
    [Guid("10000001-2004-0002-AEB4-0000E80C11B9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IDocEvent))]
    public class DocumentClass : IDocument, Document, IDocEvent_Event
    {
        
        /// <summary>
        /// Every member is extern and virtual, and the runtime routes each call to the matching
        /// IDocument slot of the wrapped COM object. ComSourceInterfaces(typeof(IDocEvent)) names
        /// the interface whose callbacks the TableChange event exposes.
        /// </summary>
        [DispId(1999)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void HandleLowCom([In()] int Selector, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pBuffer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pChannel, [In()] [Out()] ref int Result);
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table OpenTable([In()] int TblId);
        
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Task CreateTask([In()] int TaskId);
        
        [DispId(2002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Engine CreateEngine([In()] int EngineId);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Workspace OpenWorkspace([In()] int WsId);
        
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartTransaction();
        
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndTransaction();

        /// <summary>
        /// Get-only: the wrapper exposes no setter for Application.
        /// </summary>
        public virtual extern Application Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The handler type's signature mirrors IDocEvent.TableChange, so each of the three ints
        /// reaches the handler in the same order.
        /// </summary>
        public virtual extern event IDocEvent_TableChangeEventHandler TableChange;
    }
    
    /// <summary>
    /// IUnknown-based, so binding is purely by vtable position and the four methods must stay in
    /// this order.
    /// </summary>
    [ComImport()]
    [Guid("00020404-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumVARIANT
    {
        
        /// <summary>
        /// rgVar is marshaled as a single VARIANT. pCeltFetched reports how many elements the
        /// enumerator actually returned, which can be fewer than celt at the end of the sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext([In()] uint celt, [Out()] [MarshalAs(UnmanagedType.Struct)] out object rgVar, out uint pCeltFetched);
        
        /// <summary>
        /// Advances the position by celt elements without returning them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In()] uint celt);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        /// <summary>
        /// The copy comes back through the custom marshaler as a managed IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([Out()] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out System.Collections.IEnumerator ppEnum);
    }
    
    /// <summary>
    /// Dispatch-only, so the COM side calls it through IDispatch::Invoke with ID 1000. The DispId,
    /// not the declaration order, selects the method.
    /// </summary>
    [ComImport()]
    [Guid("10000001-1008-0002-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocEvent
    {
        
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, with no HRESULT translation added
        /// by the marshaler.
        /// </summary>
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TableChange(int TableId, int what, int UD);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM exposure. Its parameters match
    /// IDocEvent.TableChange, so the sink helper can pass its arguments straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocEvent_TableChangeEventHandler(int TableId, int what, int UD);
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDocEvent_SinkHelper : IDocEvent
    {
        
        /// <summary>
        /// Public and zero after construction; nothing in this class reads or writes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Null until assigned. It may hold a multicast delegate, in which case every combined
        /// handler runs in order.
        /// </summary>
        public IDocEvent_TableChangeEventHandler m_TableChangeDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Both fields start empty, so a
        /// call arriving before a handler is attached is dropped.
        /// </summary>
        internal IDocEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TableChangeDelegate = null;
        }

        /// <summary>
        /// Called for each TableChange. With no delegate set, it returns without effect.
        /// </summary>
        public void TableChange(int a, int b, int c)
        {
            if ((this.m_TableChangeDelegate != null))
            {
                this.m_TableChangeDelegate(a, b, c);
            }
        }
    }
    
    /// <summary>
    /// Dispatch-only like IDocEvent, but Notify returns a BSTR, so the sender gets a string back
    /// from the .NET side.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("10000001-100A-0002-AEB4-0000E80C11B9")]
    public interface IAppEvent
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Notify([In()] [MarshalAs(UnmanagedType.BStr)] string ClientName, [In()] [MarshalAs(UnmanagedType.BStr)] string Selector, [In()] [MarshalAs(UnmanagedType.BStr)] string Args);
    }
    
    /// <summary>
    /// The returned string becomes Notify's BSTR result.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public delegate string IAppEvent_NotifyEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string ClientName, [In()] [MarshalAs(UnmanagedType.BStr)] string Selector, [In()] [MarshalAs(UnmanagedType.BStr)] string Args);
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAppEvent_SinkHelper : IAppEvent
    {
        
        public int m_dwCookie;
        
        /// <summary>
        /// When several handlers are combined, invoking the delegate runs all of them, but only the
        /// last handler's string is returned. For example, handlers returning "a" and then "b"
        /// yield "b".
        /// </summary>
        public IAppEvent_NotifyEventHandler m_NotifyDelegate;

        internal IAppEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyDelegate = null;
        }

        /// <summary>
        /// With no delegate set, it returns null, which marshals back as a null BSTR.
        /// </summary>
        public string Notify(string a, string b, string c)
        {
            if ((this.m_NotifyDelegate != null))
            {
                return this.m_NotifyDelegate(a, b, c);
            }
            else
            {
                return null;
            }
        }
    }
    
    // 
    // This wrapper object is generated by a tool.  
    // Warning: this wrapper code may cause runtime errors if it is modified,
    // and should only be modified by someone who knows what they are doing.
    // 
    [ComImport()]
    [Guid("10000001-2000-0002-AEB4-0000E80C11B9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ComSourceInterfaces(typeof(IAppEvent))]
    public class ApplicationClass : IApplication, Application, IAppEvent_Event
    {
        
        /// <summary>
        /// Members forward to the wrapped object's IApplication slots, and each DispId must equal
        /// the interface's. For example, CreateEngine is 2004 on both.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Document OpenSoc([In()] [MarshalAs(UnmanagedType.BStr)] string SocName, [In()] [MarshalAs(UnmanagedType.BStr)] string BaseName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In()] int Mode);
        
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Document OpenFile([In()] [MarshalAs(UnmanagedType.BStr)] string DocPath, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In()] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In()] int Mode);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table OpenTable([In()] int TableId);
        
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Engine CreateEngine([In()] int EngId);
        
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Task CreateTask([In()] int TaskId);
        
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Workspace OpenWorkspace([In()] int WsId);
        
        [DispId(2007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Selection CreateSelection();
        
        [DispId(2008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Verif CreateVerif();
        
        [DispId(1999)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void HandleLowCom([In()] int Selector, [In()] [MarshalAs(UnmanagedType.Interface)] IStream pBuffer, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pChannel, [In()] [Out()] ref int Result);
        
        [DispId(1998)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table EnumSocietes([In()] bool bNet);

        /// <summary>
        /// Write-only: there is a setter but no getter, so the current value cannot be read back
        /// through this wrapper.
        /// </summary>
        public virtual extern bool UIEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Unlike TableChange, handlers of this event return a string, which the sink helper passes
        /// back to the caller of Notify.
        /// </summary>
        public virtual extern event IAppEvent_NotifyEventHandler Notify;
    }
    
    /// <summary>
    /// Sequential layout with Pack=4 keeps the two fields in this order with no padding, 8 bytes in
    /// all. The full 64-bit value is (dwHighDateTime &lt;&lt; 32) | dwLowDateTime. For example,
    /// high 1 and low 5 give 4294967301.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }
}

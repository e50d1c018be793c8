/*
 * Declares the managed side of a COM workspace object and two COM enums used with it.
 * WorkspaceClass has no managed bodies. Every method is extern with InternalCall, and the class is
 * marked ComImport, so the runtime creates the COM class named by its Guid and forwards each call
 * to it. Table results are marshaled as interfaces and object arguments as VARIANTs. GetEnumerator
 * sits at DISPID -4, the standard new-enum id, and is wrapped by EnumeratorToEnumVariantMarshaler
 * so the COM enumerator can be walked with foreach. The enums eReadMode and ePickMode are plain
 * integer values tied to the type library by their Guids.
 */
namespace obsaNex
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Workspace Class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("10000001-2003-0002-AEB4-0000E80C11B9")]
    [ComImport()]
    public class WorkspaceClass : IWorkspace, Workspace, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// <para>
        /// DISPID: -4
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// <para>
        /// DISPID: 2001
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table GetTableN([In()] int N);
        
        /// <summary>
        /// <para>
        /// DISPID: 2002
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table GetTable([In()] int TableId);
        
        /// <summary>
        /// <para>
        /// DISPID: 2004
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2004)]
        public virtual extern bool ReadN([In()] int N);
        
        /// <summary>
        /// <para>
        /// DISPID: 2005
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2005)]
        public virtual extern bool ReadUD([In()] int UD);
        
        /// <summary>
        /// <para>
        /// DISPID: 2006
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2006)]
        public virtual extern bool First();
        
        /// <summary>
        /// <para>
        /// DISPID: 2007
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2007)]
        public virtual extern bool Next();
        
        /// <summary>
        /// <para>
        /// DISPID: 2008
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2008)]
        public virtual extern void Clear();
        
        /// <summary>
        /// <para>
        /// DISPID: 2009
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2009)]
        public virtual extern void ClearLink();
        
        /// <summary>
        /// <para>
        /// DISPID: 2011
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2011)]
        public virtual extern bool UpdateLink([In()] int N);
        
        /// <summary>
        /// <para>
        /// DISPID: 2013
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2013)]
        public virtual extern void LoadLink([MarshalAs(UnmanagedType.Struct)] [In()] object Wsf, [MarshalAs(UnmanagedType.Interface)] ref Table ppTable);
        
        /// <summary>
        /// <para>
        /// DISPID: 2010
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2010)]
        public virtual extern void RazAll();
        
        /// <summary>
        /// <para>
        /// DISPID: 2012
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWsf([In()] int TableId, [In()] int FieldId);
        
        /// <summary>
        /// <para>
        /// DISPID: 2014
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2014)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVal([MarshalAs(UnmanagedType.Struct)] [In()] object Wsf);
        
        /// <summary>
        /// <para>
        /// DISPID: 2015
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2015)]
        public virtual extern void SetVal([MarshalAs(UnmanagedType.Struct)] [In()] object Wsf, [MarshalAs(UnmanagedType.Struct)] [In()] object pValue);
    }
    
    /// <summary>
    /// <para>
    /// ID=10000001-3002-0002-AEB4-0000E80C11B9 Version 2.0
    /// </para>
    /// </summary>
    [Guid("10000001-3002-0002-AEB4-0000E80C11B9")]
    public enum eReadMode
    {
        
        /// <summary>
        /// Value 0, so it is also what default(eReadMode) and an uninitialized field of this type
        /// hold.
        /// </summary>
        kReadModeExact = 0,
        
        /// <summary>
        /// The read modes are consecutive values rather than bits, so OR-ing them gives an unnamed
        /// value: kReadModeNext | kReadModePrev is 3.
        /// </summary>
        kReadModeNext = 1,
        
        /// <summary>
        /// Passed to COM as its plain integer 2; the enum has no range check, so any int cast to
        /// eReadMode is accepted on the managed side.
        /// </summary>
        kReadModePrev = 2,
    }
    
    /// <summary>
    /// <para>
    /// ID=10000001-3003-0002-AEB4-0000E80C11B9 Version 2.0
    /// </para>
    /// </summary>
    [Guid("10000001-3003-0002-AEB4-0000E80C11B9")]
    public enum ePickMode
    {
        
        /// <summary>
        /// Zero means no pick bits are set and is also default(ePickMode); testing it with &amp;
        /// always yields 0, so compare it for equality instead.
        /// </summary>
        kPickNone = 0,
        
        /// <summary>
        /// The nonzero members are single bits (1, 2, 4, 32, 64), so they can be combined with |:
        /// kPickAutoList | kPickNewOk | kPickModifOk is 7.
        /// </summary>
        kPickAutoList = 1,
        
        kPickNewOk = 2,
        
        /// <summary>
        /// No member uses bits 8 or 16, so this value of 4 is followed directly by 32.
        /// </summary>
        kPickModifOk = 4,
        
        /// <summary>
        /// Test a bit with (mode &amp; ePickMode.kPickAutoSet) != 0; a value of 96 holds both
        /// kPickAutoSet and kPickIsPresent.
        /// </summary>
        kPickAutoSet = 32,
        
        /// <summary>
        /// Without a Flags attribute, ToString on a combined value such as 96 prints the number
        /// rather than the member names.
        /// </summary>
        kPickIsPresent = 64,
    }
}

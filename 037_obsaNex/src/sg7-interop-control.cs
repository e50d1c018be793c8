#pragma warning disable CS1591

namespace obsaNex
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid gives the enumeration its identity in the type library. Values are marshalled as
    /// plain 32-bit integers, so native code sees each member's number, not its name. The values
    /// run contiguously from 0 to 19, and changing any explicit value breaks agreement with native
    /// callers.
    /// </summary>
    [Guid("10000001-3001-0002-AEB4-0000E80C11B9")]
    public enum LogType
    {
        kLogTypeDec0 = 0,
        
        kLogTypeDec1 = 1,
        
        kLogTypeDec2 = 2,
        
        kLogTypeDec3 = 3,
        
        kLogTypeDec4 = 4,
        
        kLogTypeFloat = 5,
        
        kLogTypeMoney = 6,
        
        kLogTypeInt = 7,
        
        kLogTypeDate = 8,
        
        kLogTypeText = 9,
        
        kLogTypeTime = 10,
        
        kLogTypeDelay = 11,
        
        kLogTypeData = 12,
        
        kLogTypePict = 13,
        
        kLogTypeSound = 14,
        
        kLogTypeRichTxt = 15,
        
        kLogTypeColor = 16,
        
        kLogTypeIcon = 17,
        
        kLogTypePassWord = 18,
        
        kLogTypeBoolean = 19,
    }
    
    /// <summary>
    /// Two 32-bit ints with Pack=4 give an 8-byte struct with cy at offset 4, matching the Win32
    /// SIZE layout. It can therefore be passed by value or by pointer without conversion.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SIZE
    {
        public int cx;

        public int cy;
    }
    
    /// <summary>
    /// Wraps one signed 64-bit value so it marshals as an 8-byte, 8-aligned block, the shape native
    /// code uses for a LARGE_INTEGER. Only QuadPart is exposed, not the split high and low halves.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct LARGE_INTEGER
    {
        public long QuadPart;
    }
    
    /// <summary>
    /// Unsigned counterpart of LARGE_INTEGER. STATSTG embeds it for cbSize, so its 8-byte size and
    /// alignment fix the offsets of every field that follows.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ULARGE_INTEGER
    {
        public ulong QuadPart;
    }
    
    /// <summary>
    /// Mirrors the COM STATSTG record field for field, so declaration order is memory order and
    /// moving any field shifts native offsets. Traced with Pack=8 in a 64-bit process: pwcsName is
    /// an 8-byte pointer at 0, type sits at 8, and cbSize is aligned up to 16. In a 32-bit process
    /// the pointer takes 4 bytes, type sits at 4, and cbSize lands at 8 with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct STATSTG
    {
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string rather than a BSTR, because
        /// the native record holds a plain wide-character pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        
        public uint type;
        
        public ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// Each FILETIME holds one 64-bit time as two 32-bit halves, so the three timestamps
        /// together occupy 24 bytes after cbSize.
        /// </summary>
        public FILETIME mtime;
        
        public FILETIME ctime;
        
        public FILETIME atime;
        
        public uint grfMode;
        
        public uint grfLocksSupported;
        
        /// <summary>
        /// The GUID is embedded inline as 16 bytes, not referenced through a pointer.
        /// </summary>
        public Guid clsid;
        
        public uint grfStateBits;
        
        public uint reserved;
    }
    
    /// <summary>
    /// A dual, dispatchable interface that .NET code cannot extend and that type-library browsers
    /// hide. Because it is ComImport, the declaration order of its members, starting with
    /// GetEnumerator, sets the vtable slots used by early-bound callers, while late-bound callers
    /// go by DispId. The two orders differ here (2013 is declared before 2010), so reordering
    /// members breaks vtable callers even when every DispId stays the same.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("10000001-1003-0002-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface IWorkspace : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot, and the restricted flag hides it from
        /// scripting clients. The custom marshaler wraps the native IEnumVARIANT in an IEnumerator,
        /// so foreach over an IWorkspace enumerates through COM. Redeclaring the method with new
        /// places it in this COM interface's own vtable instead of relying on the inherited managed
        /// member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// GetTableN and GetTable both return a Table interface pointer, one looked up by N and the
        /// other by TableId.
        /// </summary>
        [DispId(2001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Table GetTableN([In()] int N);
        
        [DispId(2002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Table GetTable([In()] int TableId);
        
        /// <summary>
        /// Because PreserveSig is not set, the bool comes from the native method's return value. A
        /// failing HRESULT instead surfaces as a COMException, so callers must handle both
        /// outcomes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2004)]
        bool ReadN([In()] int N);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2005)]
        bool ReadUD([In()] int UD);
        
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool First();
        
        [DispId(2007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Next();
        
        [DispId(2008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        [DispId(2009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearLink();
        
        [DispId(2011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateLink([In()] int N);
        
        /// <summary>
        /// Wsf is passed in as a VARIANT and ppTable as an in/out interface pointer. The caller's
        /// Table reference is sent to native code and may be replaced by whatever it writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2013)]
        void LoadLink([In()] [MarshalAs(UnmanagedType.Struct)] object Wsf, [MarshalAs(UnmanagedType.Interface)] ref Table ppTable);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2010)]
        void RazAll();
        
        /// <summary>
        /// GetWsf returns an object marshalled as a VARIANT, the same form that GetVal, SetVal and
        /// LoadLink accept for their Wsf parameter. A value obtained here can therefore be passed
        /// to those calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWsf([In()] int TableId, [In()] int FieldId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2014)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVal([In()] [MarshalAs(UnmanagedType.Struct)] object Wsf);
        
        /// <summary>
        /// pValue travels as a VARIANT, so the compiler accepts any object. Values the marshaller
        /// cannot convert are only rejected at run time.
        /// </summary>
        [DispId(2015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVal([In()] [MarshalAs(UnmanagedType.Struct)] object Wsf, [In()] [MarshalAs(UnmanagedType.Struct)] object pValue);
    }
    
    /// <summary>
    /// ComImport with ClassInterfaceType.None makes this a coclass declaration. Constructing it
    /// with new asks COM to create the object registered under the class Guid, and its members are
    /// reached through the COM interfaces it lists rather than a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("10000001-2006-0002-AEB4-0000E80C11B9"), ComImport()]
    public class TaskClass : ITask, Task
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2000)]
        public virtual extern void Run();

        /// <summary>
        /// Params has only a getter and no managed body, so each read fetches a Table from the
        /// native object; managed code cannot assign it.
        /// </summary>
        [DispId(1000)]
        public virtual extern Table Params { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    /// <summary>
    /// Besides its COM interfaces, this coclass implements IEnumerable, so foreach works directly
    /// on an instance. GetEnumerator is marshalled the same way as in IWorkspace.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("10000001-2001-0002-AEB4-0000E80C11B9"), ComImport()]
    public class TableClass : ITable, Table, IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVal([In()] int FieldId);
        
        /// <summary>
        /// Unlike GetVal, which takes only FieldId, GetValLC addresses a value by FieldId plus
        /// Ligne and Col. Both return a VARIANT.
        /// </summary>
        [DispId(2013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValLC([In()] int FieldId, [In()] int Ligne, [In()] int Col);
        
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetValRef([In()] int FieldId);
        
        /// <summary>
        /// GetValRtf and SetValRtf move text as BSTR, a length-prefixed COM string, so embedded
        /// null characters survive the round trip, unlike with an LPWStr.
        /// </summary>
        [DispId(2002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValRtf([In()] int FieldId);
        
        /// <summary>
        /// Picture values cross as IImage interface pointers rather than VARIANTs.
        /// </summary>
        [DispId(2011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IImage GetValPict([In()] int FieldId);
        
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetVal([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(2014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValLC([In()] int FieldId, [In()] int Ligne, [In()] int Col, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValRef([In()] int FieldId, [In()] int Value);
        
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValRtf([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(2012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValPict([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.Interface)] IImage pPict);
        
        /// <summary>
        /// Ligne and Col are optional with default 0, so a C# call ClearVal(id) compiles to
        /// ClearVal(id, 0, 0). The defaults are baked into the caller at compile time.
        /// </summary>
        [DispId(2008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearVal([In()] int FieldId, [In()] [Optional()] [DefaultParameterValue(0)] int Ligne, [In()] [Optional()] [DefaultParameterValue(0)] int Col);
        
        /// <summary>
        /// ClearUD defaults to true, so Clear() with no argument behaves as Clear(true); callers
        /// who want false must pass it explicitly.
        /// </summary>
        [DispId(2009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear([In()] [Optional()] [DefaultParameterValue(true)] bool ClearUD);
        
        [DispId(2020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillValList([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.Interface)] Table pTable, [In()] int Opts);
        
        /// <summary>
        /// szDef is in/out: the string is sent as a BSTR, and the variable is overwritten with the
        /// BSTR native code returns. Options is sent as the integer value of its ePickMode member.
        /// </summary>
        [DispId(2021)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PickupVal([In()] int FieldId, [In()] ePickMode Options, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string szDef);
        
        [DispId(2022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DoFieldAction([In()] int FieldId, [In()] int Action);
        
        /// <summary>
        /// Both counts come back through out parameters, so the caller receives them as plain ints
        /// without a VARIANT wrapper.
        /// </summary>
        [DispId(2023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFieldDim([In()] int FieldId, out int NbLines, out int NbCols);
        
        [DispId(2024)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool First();
        
        [DispId(2025)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Next();
        
        [DispId(2026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Prev();
        
        [DispId(2027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Last();
        
        [DispId(2028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ReadN([In()] int N);
        
        [DispId(2029)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNFromUD([In()] int UD);
        
        [DispId(2030)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUDFromN([In()] int N);
        
        [DispId(2031)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ReadUD([In()] int UD);
        
        /// <summary>
        /// The mode is sent as the integer value of its eReadMode member, together with Index, the
        /// same integer parameter that Exists and IndexName take.
        /// </summary>
        [DispId(2032)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Read([In()] eReadMode Mode, [In()] int Index);
        
        [DispId(2033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Exists([In()] int Index);
        
        [DispId(2034)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IndexName([In()] int Index, [In()] int NameType);
        
        [DispId(2035)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Write();
        
        [DispId(2036)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();
        
        [DispId(2037)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(2038)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeEmpty();
        
        /// <summary>
        /// Returns an int and also hands back a Verif object through an out interface pointer. That
        /// reference stays with the caller until its runtime callable wrapper is released or
        /// collected.
        /// </summary>
        [DispId(2039)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyRecord([In()] bool ShowErrors, [MarshalAs(UnmanagedType.Interface)] out Verif ppVerif);
        
        /// <summary>
        /// StartTransaction and EndTransaction take no arguments, so any pairing between them is
        /// tracked by the native object, not by these declarations.
        /// </summary>
        [DispId(2050)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartTransaction();
        
        [DispId(2051)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndTransaction();
        
        /// <summary>
        /// InitLocTable returns a Table for FieldId, whereas GetLocTable and SetLocTable take a
        /// Table interface pointer the caller already holds.
        /// </summary>
        [DispId(2052)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Table InitLocTable([In()] int FieldId);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLocTable([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.Interface)] Table pTable);
        
        [DispId(2007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLocTable([In()] int FieldId, [In()] [MarshalAs(UnmanagedType.Interface)] Table ppTable);
    }
    
    /// <summary>
    /// Each navigation method takes the Table to move through as an argument, so the caller
    /// supplies that Table on every call instead of the selection being bound to one.
    /// </summary>
    [Guid("10000001-2010-0002-AEB4-0000E80C11B9"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class SelectionClass : ISelection, Selection
    {
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Item([In()] int N);
        
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool First([In()] [MarshalAs(UnmanagedType.Interface)] Table pTable);
        
        [DispId(2002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Next([In()] [MarshalAs(UnmanagedType.Interface)] Table pTable);
        
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Prev([In()] [MarshalAs(UnmanagedType.Interface)] Table pTable);
        
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Last([In()] [MarshalAs(UnmanagedType.Interface)] Table pTable);
        
        /// <summary>
        /// AddUD and RemoveUD take a single integer, while AddSel takes another Selection interface
        /// pointer.
        /// </summary>
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddUD([In()] int UD);
        
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSel([In()] [MarshalAs(UnmanagedType.Interface)] Selection pSel);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2007)]
        public virtual extern void RemoveUD([In()] int UD);
    }
    
    /// <summary>
    /// Code, Desc and type each take an Index, and Errors, Warnings and Total expose integers
    /// through getters only.
    /// </summary>
    [Guid("10000001-2009-0002-AEB4-0000E80C11B9"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class VerifClass : IVerif, Verif
    {
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display();
        
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Code([In()] int Index);
        
        /// <summary>
        /// Desc returns its text as a BSTR, which the marshaller converts to a managed string and
        /// frees.
        /// </summary>
        [DispId(1006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Desc([In()] int Index);
        
        [DispId(1007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int type([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2001)]
        public virtual extern void Reset();

        /// <summary>
        /// Errors, Warnings and Total carry no DispId attribute, unlike every other member of this
        /// class.
        /// </summary>
        public virtual extern int Errors { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        public virtual extern int Warnings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        public virtual extern int Total { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}

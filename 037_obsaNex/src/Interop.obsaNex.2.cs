/*
 * Declares .NET views of a COM server's interfaces so managed code can call them: field
 * descriptions, pictures, selections, streams, record tables, tasks and check results. Each
 * interface is marked ComImport with a fixed GUID, so casting a COM object to it runs
 * QueryInterface for that identifier, and the runtime supplies every method body. ITable is the
 * hub: its members take integer field ids, move between records, and pass IImage, Table and Verif
 * objects back and forth, while ISelection and ITask work through Table objects. Early-bound calls
 * go by vtable slot, so each interface's member order must match the COM definition exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.CodeDom.Compiler;

namespace obsaNex
{
    /// <summary>
    /// A dual interface with getters only, so nothing declared here can change a field.
    /// DefaultMember("Name") together with DispId 0 makes Name the default value: a late-bound
    /// caller that reads the object without naming a member gets the Name string.
    /// </summary>
    [ComImport]
    [Guid("10000001-1005-0002-AEB4-0000E80C11B9")]
    [DefaultMember("Name")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IFieldInfo
    {
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// No member here sets PreserveSig. A failing HRESULT is therefore thrown as an exception
        /// rather than returned, and the property value comes back through the hidden retval slot.
        /// </summary>
        [DispId(1610743809)]
        int Id
        {
            [DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743810)]
        LogType type
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743811)]
        int Len
        {
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743812)]
        int Flags
        {
            [DispId(1610743812)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743813)]
        bool Visible
        {
            [DispId(1610743813)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743814)]
        bool ReadOnly
        {
            [DispId(1610743814)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743815)]
        bool Ref
        {
            [DispId(1610743815)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743816)]
        bool Link
        {
            [DispId(1610743816)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743817)]
        bool User
        {
            [DispId(1610743817)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743818)]
        bool HasPicker
        {
            [DispId(1610743818)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743819)]
        bool Array
        {
            [DispId(1610743819)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// MaxLine and MaxCol are plain ints read from the server. Nothing in this declaration
        /// checks them against the Ligne and Col arguments that ITable's LC methods accept.
        /// </summary>
        [DispId(1610743820)]
        int MaxLine
        {
            [DispId(1610743820)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610743821)]
        int MaxCol
        {
            [DispId(1610743821)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The BStr return marshaling turns the server's BSTR into a managed string and frees the
        /// native copy, as it does for Name.
        /// </summary>
        [DispId(1610743822)]
        string Title
        {
            [DispId(1610743822)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    /// <summary>
    /// ITable.GetValPict returns this interface and ITable.SetValPict accepts it. Picture is
    /// marshaled as an interface pointer, so the caller receives a runtime-callable wrapper around
    /// the OLE IPicture object.
    /// </summary>
    [ComImport]
    [Guid("22A9BBD6-BA60-4D05-9FF5-C95987E86F7E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IImage
    {
        [DispId(1610743808)]
        stdole.IPicture Picture
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743809)]
        bool Empty
        {
            [DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The property has the same name as its struct type. C# resolves each use of the name by
        /// context.
        /// </summary>
        [DispId(1610743810)]
        SIZE SIZE
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The path is passed in as a BSTR. Nothing here checks it first, so an invalid path only
        /// shows up as an exception from the failing call.
        /// </summary>
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string szPath);
    }
    /// <summary>
    /// Every navigation member takes the Table to move in and reports its outcome as a bool. Item
    /// maps an int N to an int. AddUD and RemoveUD take int values, while AddSel takes another
    /// Selection.
    /// </summary>
    [ComImport]
    [Guid("10000001-1010-0002-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface ISelection
    {
        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Item([In] int N);
        [DispId(2001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool First([MarshalAs(UnmanagedType.Interface), In] Table pTable);
        [DispId(2002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Next([MarshalAs(UnmanagedType.Interface), In] Table pTable);
        [DispId(2003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Prev([MarshalAs(UnmanagedType.Interface), In] Table pTable);
        [DispId(2004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Last([MarshalAs(UnmanagedType.Interface), In] Table pTable);
        [DispId(2005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddUD([In] int UD);
        [DispId(2006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSel([MarshalAs(UnmanagedType.Interface), In] Selection pSel);
        [DispId(2007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveUD([In] int UD);
    }
    /// <summary>
    /// This interface derives only from IUnknown and has no IDispatch. It therefore carries no
    /// DispIds, and only the order of its methods determines which vtable slot each call uses.
    /// </summary>
    [ComImport]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead([Out] out byte pv, [In] uint cb, [Out] out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, [Out] out uint pcbWritten);
    }
    /// <summary>
    /// COM interop interfaces do not inherit vtable slots from a base interface. This one therefore
    /// repeats RemoteRead and RemoteWrite with new, first and in the same order; if they were
    /// dropped or moved, every later call would land in the wrong slot.
    /// </summary>
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead([Out] out byte pv, [In] uint cb, [Out] out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, [Out] out uint pcbWritten);
        /// <summary>
        /// The LARGE_INTEGER and ULARGE_INTEGER structs are passed by value, and the new position
        /// comes back through the out struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] LARGE_INTEGER dlibMove, [In] uint dwOrigin, [Out] out ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] ULARGE_INTEGER cb, [Out] out ULARGE_INTEGER pcbRead, [Out] out ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] ULARGE_INTEGER libOffset, [In] ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] ULARGE_INTEGER libOffset, [In] ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat([Out] out STATSTG pstatstg, [In] uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface), Out] out IStream ppstm);
    }
    /// <summary>
    /// Inheriting IEnumerable lets managed code run foreach over a table. GetEnumerator is
    /// redeclared with new for the same slot-layout reason as in IStream.
    /// </summary>
    [ComImport]
    [Guid("10000001-1001-0002-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface ITable : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard id for a collection's enumerator. The custom marshaler wraps
        /// the COM enumerator the server returns as an IEnumerator. FRestricted hides the member
        /// from scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// An object marshaled as UnmanagedType.Struct travels as a VARIANT. The managed type
        /// therefore follows the variant type the server returns: a VT_BSTR arrives as a string and
        /// a VT_I4 as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVal([In] int FieldId);
        /// <summary>
        /// DispIds are not in declaration order; for example, GetValLC is 2013 and follows GetVal
        /// at 2000. The vtable follows declaration order, so any new member must go at the end, and
        /// existing members must not be reordered to tidy the ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValLC([In] int FieldId, [In] int Ligne, [In] int Col);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        int GetValRef([In] int FieldId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValRtf([In] int FieldId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImage GetValPict([In] int FieldId);
        /// <summary>
        /// The runtime converts the managed value into a VARIANT. For example, a boxed int 5 is
        /// sent as VT_I4 and a string as VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2004)]
        void SetVal([In] int FieldId, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2014)]
        void SetValLC([In] int FieldId, [In] int Ligne, [In] int Col, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2005)]
        void SetValRef([In] int FieldId, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2006)]
        void SetValRtf([In] int FieldId, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2012)]
        void SetValPict([In] int FieldId, [In, MarshalAs(UnmanagedType.Interface)] IImage pPict);
        /// <summary>
        /// The default values are compiled into each C# call site. ClearVal(id) therefore sends
        /// Ligne 0 and Col 0, and Clear() sends true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2008)]
        void ClearVal([In] int FieldId, [In] int Ligne = 0, [In] int Col = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2009)]
        void Clear([In] bool ClearUD = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2020)]
        void FillValList([In] int FieldId, [MarshalAs(UnmanagedType.Interface), In] Table pTable, [In] int Opts);
        /// <summary>
        /// szDef is an in/out BSTR. The caller's string is sent, and the variable is replaced with
        /// whatever string the server writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2021)]
        int PickupVal([In] int FieldId, [In] ePickMode Options, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string szDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2022)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DoFieldAction([In] int FieldId, [In] int Action);
        /// <summary>
        /// The two dimensions come back as separate out ints rather than as a struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2023)]
        void GetFieldDim([In] int FieldId, [Out] out int NbLines, [Out] out int NbCols);
        /// <summary>
        /// First, Next, Prev, Last, ReadN, ReadUD and Read return the server's bool as a result.
        /// Only a failing HRESULT turns into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2024)]
        bool First();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2025)]
        bool Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2026)]
        bool Prev();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2027)]
        bool Last();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2028)]
        bool ReadN([In] int N);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2029)]
        int GetNFromUD([In] int UD);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2030)]
        int GetUDFromN([In] int N);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2031)]
        bool ReadUD([In] int UD);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2032)]
        bool Read([In] eReadMode Mode, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2033)]
        bool Exists([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2034)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IndexName([In] int Index, [In] int NameType);
        /// <summary>
        /// Write returns an int from the server, while Update, Delete and MakeEmpty return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2035)]
        int Write();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2036)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2037)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2038)]
        void MakeEmpty();
        /// <summary>
        /// Two results come back: the int return value and, through ppVerif, a Verif object whose
        /// entries are read through IVerif by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2039)]
        int VerifyRecord([In] bool ShowErrors, [MarshalAs(UnmanagedType.Interface), Out] out Verif ppVerif);
        /// <summary>
        /// These are two separate calls and nothing here pairs them. A caller that throws between
        /// them has to make the EndTransaction call itself, for example in a finally block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2050)]
        void StartTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2051)]
        void EndTransaction();
        /// <summary>
        /// InitLocTable returns a Table for the field. GetLocTable and SetLocTable instead take a
        /// Table supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2052)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Table InitLocTable([In] int FieldId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        void GetLocTable([In] int FieldId, [MarshalAs(UnmanagedType.Interface), In] Table pTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2007)]
        void SetLocTable([In] int FieldId, [MarshalAs(UnmanagedType.Interface), In] Table ppTable);
    }
    [ComImport]
    [Guid("10000001-1006-0002-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface ITask
    {
        /// <summary>
        /// The parameter table of the task, filled before Run.
        /// </summary>
        [DispId(1000)]
        Table Params
        {
            // With no setter declared, callers cannot replace the parameter table; they change the
            // Table object this getter returns.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
    /// <summary>
    /// Code, Desc and type each read one entry chosen by Index. Display and Reset act on the object
    /// as a whole.
    /// </summary>
    [ComImport]
    [Guid("10000001-1009-0002-AEB4-0000E80C11B9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IVerif
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Display();
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Code([In] int Index);
        [DispId(1006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Desc([In] int Index);
        [DispId(1007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int type([In] int Index);
        /// <summary>
        /// Reset takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        void Reset();
    }
}

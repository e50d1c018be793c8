/*
 * Declares COM interop contracts for a family of task objects, so managed code can drive them
 * through runtime-callable wrappers. Every interface extends obsaNex.ITask and is dual, so a
 * caller can bind early through the vtable or late through IDispatch with the DispIds given here.
 * Each interface starts with the shared Params getter (DispId 1000) and Run (DispId 2000). Some
 * then add read/write properties; others add nothing beyond that pair. Warning 1591, for missing
 * XML documentation, is turned off for the whole block and restored at the end.
 */
#pragma warning disable 1591

namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual together with FDispatchable makes the vtable derive from IDispatch, so both binding
    /// styles reach the same object. ComImport plus Guid means that casting a wrapper to this
    /// interface runs QueryInterface with this IID. If the object does not answer that IID, the
    /// cast throws InvalidCastException. DefaultMember names the same property that carries DispId
    /// 0, so reflection-based and IDispatch-based default access agree.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("fldXmlFile")]
    [Guid("3101B580-0081-B5BB-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskElmGenPdf : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        /// <summary>
        /// Every task redeclares the obsaNex.ITask members with "new" so they sit first in this
        /// interface's vtable; removing or reordering them shifts every later slot and breaks
        /// early-bound calls.
        /// </summary>
        [DispId(1000)]
        new obsaNex.Table Params
        {
            // The returned interface pointer is wrapped in a runtime-callable wrapper typed as
            // obsaNex.Table. Params has no setter, so callers can only read it.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        /// <summary>
        /// No PreserveSig is given, so a failing HRESULT from the object is rethrown as a managed
        /// exception rather than returned. Run takes no arguments, so anything it needs must
        /// already be on the object, through Params or the properties below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskElmGenPdf Members
        
        /// <summary>
        /// DispId 0 is the IDispatch value id. A late-bound read of the object itself, with no
        /// member name, therefore lands on this property.
        /// </summary>
        [DispId(0)]
        string fldXmlFile
        {
            // The marshaler turns the returned BSTR into a managed string. A null BSTR arrives as
            // null rather than as an empty string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            // The value goes in only, marshaled as a BSTR for the call; null is passed as a null
            // BSTR, not as an empty one.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1)]
        string fldPdfFile
        {
            // Marshaled in the same way as the fldXmlFile getter: a BSTR in, a managed string out,
            // and null for a null BSTR.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            // As with fldXmlFile, the setter passes the string in only, as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// In a COM interface, bool defaults to VARIANT_BOOL: true crosses as -1 and false as 0. A
        /// nonzero value read back becomes true.
        /// </summary>
        [DispId(2)]
        bool fldShowPdf
        {
            // The getter has no MarshalAs, so the default VARIANT_BOOL conversion described above
            // applies on the way out.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DispId 3 follows the pattern of the other string properties here: BSTR marshaling for
        /// both the getter and the setter.
        /// </summary>
        [DispId(3)]
        string fldHtmlFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The ids on this interface go 0, 1, 2, 3, 5, 6; DispIds need not be consecutive.
        /// Late-bound callers that pass numbers directly instead of resolving names depend on each
        /// value. Renumbering one would send their calls to a different member. The int crosses as
        /// a 32-bit signed value.
        /// </summary>
        [DispId(5)]
        int fldYear
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            // The setter passes the 32-bit value in only; no MarshalAs is needed for a plain int.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Unlike the other members, this one has a setter as well as a getter, so callers can
        /// write the value as well as read it. It is marshaled as VARIANT_BOOL, like fldShowPdf.
        /// </summary>
        [DispId(6)]
        bool fldSuccess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// This interface declares only the two inherited members. Its purpose at run time is its
    /// distinct IID: casting to it asks the object whether it supports this exact contract. There
    /// is no DispId 0 member, so no DefaultMember attribute is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0101-B5BB-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskElmTaxReportDlg : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        /// <summary>
        /// Params is redeclared here with the same DispId 1000 and marshaling as on the other
        /// tasks, which keeps late-bound access uniform across the family.
        /// </summary>
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        /// <summary>
        /// Run keeps DispId 2000 on every task, so code that invokes it by number works whichever
        /// task interface it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Like WwrTaskElmTaxReportDlg, this adds no members. Only the IID tells it apart, and changing
    /// the Guid would make casts to it fail against the existing object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B5A1-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFakDisplayDir : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Adds a single string property on top of the shared ITask pair.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0401-B5A1-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFakImport : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFakImport Members
        
        /// <summary>
        /// The DispId numbers belong to each interface. Id 4 names this property here, but a
        /// different member, or none, on the other task interfaces.
        /// </summary>
        [DispId(4)]
        string fldPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Adds a single flag property on top of the ITask pair.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0101-B5A1-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFakOpenDet : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFakOpenDet Members
        
        /// <summary>
        /// fldIsNew carries DispId 1 here but DispId 2 on WwrTaskFtrClone, WwrTaskFtrCreate,
        /// WwrTaskFtrCreateCollective and WwrTaskFtrCreateSimple. Numeric late binding must use the
        /// id of the interface actually held; binding by name through GetIDsOfNames avoids the
        /// mismatch.
        /// </summary>
        [DispId(1)]
        bool fldIsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0481-B5A1-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFakVerify : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B593-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFcrAss : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0681-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrClearRecycleBin : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Adds a flag and an integer id on top of the ITask pair. The property order below fixes their
    /// vtable slots after Run.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0281-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrClone : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrClone Members
        
        /// <summary>
        /// DispId 2 here, where WwrTaskFakOpenDet uses 1 for a property of the same name. It is
        /// marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        bool fldIsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// fldHeaderId has DispId 3 here, on WwrTaskFtrNewTpl and on WwrTaskFtrOpen, so numeric
        /// calls for it agree across those three interfaces. It is a 32-bit signed int.
        /// </summary>
        [DispId(3)]
        int fldHeaderId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0781-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrCmpBooking : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Adds one flag. Its id of 2 matches the other WwrTaskFtr interfaces that declare fldIsNew.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0181-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrCreate : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrCreate Members
        
        [DispId(2)]
        bool fldIsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares the same two properties, with the same DispIds, as WwrTaskFtrCreateSimple. Only the
    /// IID separates the two contracts.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0481-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrCreateCollective : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrCreateCollective Members
        
        [DispId(2)]
        bool fldIsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DispId 7 is shared with the same property on WwrTaskFtrCreateSimple. It crosses as
        /// VARIANT_BOOL, so true travels as -1.
        /// </summary>
        [DispId(7)]
        bool fldCollectiveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0801-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrCreateOrigBook : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Its members mirror WwrTaskFtrCreateCollective exactly. A caller holding either interface
    /// reaches these properties through the same DispIds, 2 and 7.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0401-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrCreateSimple : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrCreateSimple Members
        
        [DispId(2)]
        bool fldIsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Same id and VARIANT_BOOL marshaling as fldCollectiveMode on WwrTaskFtrCreateCollective.
        /// </summary>
        [DispId(7)]
        bool fldCollectiveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0601-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrDelTemp : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0201-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrDelete : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0081-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrDir : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Adds an integer id and a date property on top of the ITask pair.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0501-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrNewTpl : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrNewTpl Members
        
        [DispId(3)]
        int fldHeaderId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// In COM interop, DateTime defaults to the OLE Automation DATE type. This is a double: the
        /// whole part counts days and the fraction gives the time of day, so a fraction of .5 is
        /// noon. DATE holds no time zone, so the DateTimeKind of a value set here is not carried
        /// across.
        /// </summary>
        [DispId(8)]
        System.DateTime fldDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
            // The setter sends the value in only, converted to DATE.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// DefaultMember points at fldRwMode, which holds DispId 0. Reading the object as a value
    /// through IDispatch therefore returns that string.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0101-B58C-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [ComImport()]
    public interface WwrTaskFtrOpen : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
        
        #region WwrTaskFtrOpen Members
        
        /// <summary>
        /// It uses the IDispatch value id, 0, and BSTR marshaling in both directions. A null string
        /// stays null on the way in and out.
        /// </summary>
        [DispId(0)]
        string fldRwMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same DispId and int marshaling as fldHeaderId on WwrTaskFtrClone and WwrTaskFtrNewTpl.
        /// </summary>
        [DispId(3)]
        int fldHeaderId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0701-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrRestore : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }

    /// <summary>
    /// Declares only the ITask pair and is distinguished solely by its IID. As with every interface
    /// here, Params and Run occupy its first two slots after the IDispatch methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3101B580-0381-B58C-AEB4-0000E80C11B9")]
    [ComImport()]
    public interface WwrTaskFtrReverse : obsaNex.ITask
    {
        #region obsaNex.ITask Members
        
        [DispId(1000)]
        new obsaNex.Table Params
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        new void Run();
        #endregion
    }
}

#pragma warning restore 1591

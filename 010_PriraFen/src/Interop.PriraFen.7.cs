/*
 * Declares managed views of COM types so .NET code can call them: three task interfaces extending
 * obsaNex.ITask, an engine interface extending obsaNex.IEngine, and a coclass that implements
 * obsaNex.IApplication and raises IAppEvent notifications. No member has a managed body; the
 * runtime forwards each call to the COM object. It matches members by DispId for late-bound calls
 * and by declaration order for vtable calls. Strings cross as BSTRs and object results as
 * interface pointers, as the MarshalAs attributes state. Warning 1591 is turned off because the
 * public members have no XML doc comments, and it is restored at the end.
 */
#pragma warning disable 1591

namespace PriraFen
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;


	/// <summary>
	/// A dual interface can be called both through IDispatch by DispId and through its vtable.
	/// ComImport means the runtime supplies no implementation and binds to an existing COM object
	/// with this IID.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("3101B580-0081-C13D-AEB4-0000E80C11B9")]
	[ComImport]
	public interface SskTaskMiscRmt : obsaNex.ITask
	{
		/// <summary>
		/// The base ITask members are redeclared with new so they take the first vtable slots in
		/// the same order as in obsaNex.ITask. Removing or reordering them would shift every later
		/// slot, and vtable calls would then reach the wrong method.
		/// </summary>
		[DispId(1000)]
		new obsaNex.Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Run keeps DispId 2000, as in the base interface, so late-bound and early-bound callers
		/// reach the same COM method. A failing HRESULT from it is thrown by the runtime as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2000)]
		new void Run();
	}

	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("3101B580-0281-C13A-AEB4-0000E80C11B9")]
	[ComImport]
	public interface SskTaskFtxSendFile : obsaNex.ITask
	{
		[DispId(1000)]
		new obsaNex.Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2000)]
		new void Run();

		/// <summary>
		/// fldPath and fldSType are read-write BSTR properties. The In on the setter marks the
		/// string as passed one way, and a null string is marshalled as a null BSTR.
		/// </summary>
		[DispId(2)]
		string fldPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		string fldSType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}

	/// <summary>
	/// DefaultMember names fldNoRestart because that property has DispId 0, the IDispatch default
	/// member. Late-bound callers that read the object's value without naming a member therefore
	/// reach it.
	/// </summary>
	[DefaultMember("fldNoRestart")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("3101B580-0081-C13E-AEB4-0000E80C11B9")]
	[ComImport]
	public interface SskTaskLicSrvUi : obsaNex.ITask
	{
		[DispId(1000)]
		new obsaNex.Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2000)]
		new void Run();

		/// <summary>
		/// These bool properties have no MarshalAs, so in a COM interface they marshal as
		/// VARIANT_BOOL by default, where 0 is false and -1 is true.
		/// </summary>
		[DispId(0)]
		bool fldNoRestart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			set;
		}

		[DispId(1)]
		bool fldRestartByCaller
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			set;
		}

		[DispId(2)]
		bool fldRestartChosen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so clients reach the object
	/// only through the listed interfaces. FCanCreate lets the class be instantiated.
	/// ComSourceInterfaces ties IAppEvent to the Notify event through connection points.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	[Guid("1001B580-0000-8045-AEB4-0000E80C11B9")]
	[ComSourceInterfaces("obsaNex.IAppEvent, Interop.obsaNex, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PriraFenAppClass : obsaNex.IApplication, PriraFenApp, obsaNex.IAppEvent_Event
	{
		/// <summary>
		/// get_Name and the set_ members are marked SpecialName because they are property accessors
		/// declared as plain methods.
		/// </summary>
		[DispId(1000)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern string get_Name([In] int NameType);

		/// <summary>
		/// DebugLevel, UIEnabled and HWNDParent have setters only, so through this class their
		/// values can be written but not read back.
		/// </summary>
		[DispId(1001)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_DebugLevel([In] int p0);

		[DispId(1002)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_UIEnabled([In] bool p0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1003)]
		public virtual extern void set_HWNDParent([In] int p0);

		/// <summary>
		/// OpenSoc and OpenFile return an obsaNex.Document interface pointer. Each string argument
		/// goes as a BSTR, and Mode is passed as a plain int without change.
		/// </summary>
		[DispId(2000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Document OpenSoc([In] [MarshalAs(UnmanagedType.BStr)] string SocName, [In] [MarshalAs(UnmanagedType.BStr)] string BaseName, [In] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In] int Mode);

		[DispId(2001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Document OpenFile([In] [MarshalAs(UnmanagedType.BStr)] string DocPath, [In] [MarshalAs(UnmanagedType.BStr)] string szUserName, [In] [MarshalAs(UnmanagedType.BStr)] string szUserPswd, [In] int Mode);

		[DispId(2003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Table OpenTable([In] int TableId);

		[DispId(2004)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Engine CreateEngine([In] int EngId);

		/// <summary>
		/// CreateTask returns an obsaNex.Task wrapper. Casting it to a task interface such as
		/// SskTaskFtxSendFile performs a QueryInterface, which succeeds only if the created object
		/// supports that IID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern obsaNex.Task CreateTask([In] int TaskId);

		[DispId(2006)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Workspace OpenWorkspace([In] int WsId);

		[DispId(2007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Selection CreateSelection();

		[DispId(2008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Verif CreateVerif();

		/// <summary>
		/// HandleLowCom is hidden from type-library browsers by FHidden. Result is passed by
		/// reference both ways, so the caller's value goes in and the server's value comes back in
		/// the same variable.
		/// </summary>
		[DispId(1999)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void HandleLowCom([In] int Selector, [In] [MarshalAs(UnmanagedType.Interface)] obsaNex.IStream pBuffer, [In] [MarshalAs(UnmanagedType.IUnknown)] object pChannel, [In] [Out] ref int Result);

		[DispId(1998)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern obsaNex.Table EnumSocietes([In] bool bNet);

		/// <summary>
		/// Adding a handler to Notify sets up a connection-point sink on the COM object, and
		/// removing the last handler tears that sink down.
		/// </summary>
		public virtual extern event obsaNex.IAppEvent_NotifyEventHandler Notify;
	}

	/// <summary>
	/// DefaultMember names AP because AP has DispId 0. AP, GetVersion, GetSchema and GetSchemaPath
	/// are redeclared with new so the IEngine vtable order comes before this interface's own
	/// members.
	/// </summary>
	[DefaultMember("AP")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("1401B580-036B-0010-AEB4-0000E80C11B9")]
	[ComImport]
	public interface WwrEngXml : obsaNex.IEngine
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string AP([In] [MarshalAs(UnmanagedType.BStr)] string XmlCmd, [In] [MarshalAs(UnmanagedType.BStr)] string XmlIn, [In] [MarshalAs(UnmanagedType.Interface)] obsaNex.Verif Verif);

		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new string GetVersion();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new string GetSchema();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		new string GetSchemaPath();

		/// <summary>
		/// The DateTime arguments marshal as OLE Automation DATE values: a double counting whole
		/// days, with the time of day as the fraction. For example, noon adds 0.5 and 6 p.m. adds
		/// 0.75.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetNextVoucherNbr([In] DateTime VoucherDate, [In] int VoucherNbr, [In] int NbrId);

		/// <summary>
		/// LockMasterData and UnlockMasterData are separate calls, and so are LockCurrentYearPeriod
		/// and UnlockCurrentYearPeriod. Nothing in this declaration pairs them, so matching each
		/// lock with an unlock is left to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void LockMasterData();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnlockMasterData();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetVATDate([In] int VoucherNbr, [In] DateTime Date);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void SetDexState([In] int HeaderId, [In] int State);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetDexHistory([In] [MarshalAs(UnmanagedType.BStr)] string Xml);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDexHistory();

		/// <summary>
		/// The eWwrAppMode and eWwrImpExpState values cross the boundary as their underlying
		/// integer, so any numeric value of the enum type is passed through.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetAppMode([In] eWwrAppMode Mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		eWwrAppMode GetAppMode();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetImpExpState([In] eWwrImpExpState State);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		eWwrImpExpState GetImpExpState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		void LockCurrentYearPeriod();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		void UnlockCurrentYearPeriod();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		void ClearVATDate([In] int LineId);

		/// <summary>
		/// CreateBackup and the bool methods below return VARIANT_BOOL. A failure that the server
		/// reports as an HRESULT throws an exception rather than returning false.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CreateBackup([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool AddDateTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		bool LaunchYearChangeAssistant();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CreateCountry([In] [MarshalAs(UnmanagedType.BStr)] string Code);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		bool ClearRecycleBin();
	}
}

#pragma warning restore 1591

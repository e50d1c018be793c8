/*
 * Declares COM interop views of twelve dual, dispatchable task objects that each derive from
 * obsaNex.ITask, plus plain integer enums of error codes and table field and index ids. Every task
 * interface exposes a read-only Params table at DispId 1000 (0x3E8) and a parameterless Run at
 * DispId 2000 (0x7D0); some add typed properties with small DispIds. The runtime supplies every
 * member body through COM interop, so the shown code holds no state and imposes no call order;
 * what Run does with the properties is up to the COM object. The enums carry only numbers and have
 * no behavior.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace PriraFen
{
	/// <summary>
	/// The Guid must match the interface id of the COM object the caller holds, or the cast to this
	/// type fails with an invalid-cast error. With no InterfaceType attribute, a ComImport
	/// interface is treated as dual, so early-bound calls use vtable slots laid out after the
	/// IUnknown and IDispatch slots in member declaration order (a property counts as getter then
	/// setter). Reordering members here would send calls to the wrong slot, while late-bound calls
	/// go by DispId instead.
	/// </summary>
	[ComImport, Guid("3101B580-0381-B5AD-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface WwrTaskUntImport : obsaNex.ITask
	{
		/// <summary>
		/// No setter is declared, so .NET code can only read the table reference, never replace it;
		/// contents are changed through the returned object.
		/// </summary>
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			// InternalCall with MethodCodeType.Runtime leaves the body to the runtime, which
			// forwards the call to the COM object; the returned table comes back as a COM
			// interface pointer wrapped in a runtime callable wrapper.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// DispId 2000 is shared by the Run method of every task interface in this file, so
		/// late-bound callers can invoke Run by that id without knowing the concrete task type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		/// <summary>
		/// Same string property shape as fldCode in the NewDet interfaces, but here at DispId 6,
		/// the highest property DispId in this file.
		/// </summary>
		[DispId(6)]
		string fldImportPath
		{
			// The BSTR result is converted to a .NET string by the marshaller.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// In-only: the string is copied out as a BSTR for the call, and the callee's changes
			// to it are not copied back.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	/// <summary>
	/// Shares its member list and DispIds with WwrTaskVatNewDet; only the Guid tells the two apart,
	/// so each must keep its own id.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0201-B5AD-AEB4-0000E80C11B9")]
	public interface WwrTaskUntNewDet : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		/// <summary>
		/// A bool with no MarshalAs in a COM interface marshals as VARIANT_BOOL, where true is -1
		/// and false is 0, not as a 4-byte Win32 BOOL.
		/// </summary>
		[DispId(3)]
		bool fldSync
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			[param: In]
			set;
		}
		/// <summary>
		/// DispId 4 sits between the two bool properties in both NewDet interfaces; changing it
		/// breaks late-bound callers that look the member up by that number.
		/// </summary>
		[DispId(4)]
		string fldCode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Like fldSync, this crosses the boundary as VARIANT_BOOL.
		/// </summary>
		[DispId(5)]
		bool fldIsHideNewCreate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// DefaultMember names fldRwMode, which also has DispId 0 (DISPID_VALUE), so late-bound callers
	/// that read or assign the object's default value without a member name reach this property.
	/// </summary>
	[ComImport, Guid("3101B580-0181-B5AD-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("fldRwMode")]
	public interface WwrTaskUntOpenDet : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		/// <summary>
		/// DispId 0 must stay paired with the DefaultMember attribute above; moving either one
		/// makes the default value point at a different member or at none.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	/// <summary>
	/// Same shape as WwrTaskUntOpenDet, a default string fldRwMode at DispId 0, under a different
	/// Guid.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0301-B581-AEB4-0000E80C11B9"), DefaultMember("fldRwMode")]
	public interface WwrTaskVatCloneVat : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		[DispId(0)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	/// <summary>
	/// Declares nothing beyond Params and Run, so any input for this task can go only through the
	/// Params table.
	/// </summary>
	[ComImport, Guid("3101B580-0101-B581-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface WwrTaskVatDelete : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();
	}
	/// <summary>
	/// Like WwrTaskVatDelete, only Params and Run, under its own Guid.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0081-B581-AEB4-0000E80C11B9")]
	public interface WwrTaskVatDisplayDir : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();
	}
	/// <summary>
	/// Member layout matches WwrTaskUntNewDet slot for slot, which keeps vtable offsets identical
	/// across the two while their Guids differ.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0201-B581-AEB4-0000E80C11B9")]
	public interface WwrTaskVatNewDet : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		[DispId(3)]
		bool fldSync
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			[param: In]
			set;
		}
		[DispId(4)]
		string fldCode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(5)]
		bool fldIsHideNewCreate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// Attribute order inside the brackets has no effect; this has the same default-member setup as
	/// WwrTaskVatOpenDet's siblings with DispId 0 on fldRwMode.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("fldRwMode"), Guid("3101B580-0181-B581-AEB4-0000E80C11B9")]
	public interface WwrTaskVatOpenDet : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		[DispId(0)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	/// <summary>
	/// Carries only the bool fldSync at DispId 3, the same id the NewDet interfaces use for their
	/// fldSync.
	/// </summary>
	[ComImport, Guid("3101B580-0281-B581-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface WwrTaskVatOpenVas : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		[DispId(3)]
		bool fldSync
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// Here the default member is an int rather than a string, so reading the object's default
	/// value late-bound yields a number.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0081-B5AA-AEB4-0000E80C11B9"), DefaultMember("fldSat")]
	public interface WwrTaskVsaAdd : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();

		/// <summary>
		/// A 32-bit int marshals as a COM LONG (VT_I4 when late-bound) without conversion.
		/// </summary>
		[DispId(0)]
		int fldSat
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// Only Params and Run, so any input for this task goes through the Params table.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0101-B5AA-AEB4-0000E80C11B9")]
	public interface WwrTaskVsaRemove : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();
	}
	/// <summary>
	/// Only Params and Run, under its own Guid.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0081-B5B0-AEB4-0000E80C11B9")]
	public interface WwrTaskWasOpen : obsaNex.ITask
	{
		[DispId(0x3E8)]
		obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3E8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7D0)]
		void Run();
	}
	/// <summary>
	/// Its single value, 100001, lies far above the 1 to 118 range of eCamErrCode, so the two sets
	/// of codes cannot collide when compared as plain ints.
	/// </summary>
	public enum eAgnErrCode
	{
		kAgnErrCodeBadType = 100001
	}
	/// <summary>
	/// Values are explicit and run 1 to 34 except 17, which has no member; casting 17 to this type
	/// gives an unnamed value, and Enum.IsDefined returns false for it.
	/// </summary>
	public enum eAgnTableMainFieldIds
	{
		kAgnFidMainType = 1,
		kAgnFidMainTypeId = 2,
		kAgnFidMainUnicId = 3,
		kAgnFidMainModuleRef = 4,
		kAgnFidMainLib = 5,
		kAgnFidMainDtStart = 6,
		kAgnFidMainDtEnd = 7,
		kAgnFidMainDateVisStart = 8,
		kAgnFidMainDateVisEnd = 9,
		kAgnFidMainFamille = 10,
		kAgnFidMainCommentaire = 11,
		kAgnFidMainLap = 12,
		kAgnFidMainRelDate = 13,
		kAgnFidMainWhere = 14,
		kAgnFidMainContact = 15,
		kAgnFidMainFullDt = 16,
		/// <summary>
		/// Follows 16 directly, leaving 17 unassigned.
		/// </summary>
		kAgnFidMainIcon = 18,
		kAgnFidMainLink = 19,
		kAgnFidMainModData = 20,
		kAgnFidMainStatut = 21,
		kAgnFidMainAlert = 22,
		kAgnFidMainAlertDay = 23,
		kAgnFidMainAlertTime = 24,
		kAgnFidMainAlertStr = 25,
		kAgnFidMainDtCrea = 26,
		kAgnFidMainTimeCrea = 27,
		kAgnFidMainFullDtCrea = 28,
		kAgnFidMainAlertDt = 29,
		kAgnFidMainNoRdv = 30,
		kAgnFidMainTimeStart = 31,
		kAgnFidMainTimeEnd = 32,
		kAgnFidMainSyncID = 33,
		kAgnFidMainSyncStatus = 34
	}
	/// <summary>
	/// Explicit values 1 to 4; the last name packs three parts into one index id.
	/// </summary>
	public enum eAgnTableMainIndexIds
	{
		kAgnTixMainUnic = 1,
		kAgnTixMainDate = 2,
		kAgnTixMainTypeDate = 3,
		kAgnTixMainSync_Type_Unic = 4
	}
	/// <summary>
	/// Values run 1 through 118 with no gaps, each set explicitly, so reordering the lines would
	/// not change any number, but editing a value would.
	/// </summary>
	public enum eCamErrCode
	{
		kCamErrCodeMemory = 1,
		kCamErrCodeRead = 2,
		kCamErrCodeWrite = 3,
		kCamErrCodeSeek = 4,
		kCamErrCodeOpen = 5,
		kCamErrCodeXML = 6,
		kCamErrCodeRsrcType = 7,
		kCamErrCodeModID = 8,
		kCamErrCodeMobID = 9,
		kCamErrCodeRsrc = 10,
		kCamErrCodeLock = 11,
		kCamErrCodeInit = 12,
		kCamErrCodeOS = 13,
		kCamErrCodeTimeout = 14,
		kCamErrCodeMisc = 15,
		kCamErrCodeOverflow = 16,
		kCamErrCodeZeroDiv = 17,
		kCamErrCodeOutRange = 18,
		kCamErrCodeBadData = 19,
		kCamErrCodeIsEmpty = 20,
		kCamErrCodeBadPtr = 21,
		kCamErrCodeLockData = 22,
		kCamErrCodeBadParam = 23,
		kCamErrCodeRdOnly = 24,
		kCamErrCodeNotImpl = 25,
		kCamErrCodeNoVal = 26,
		kCamErrCodeDemo = 27,
		kCamErrCodeConfig = 28,
		kCamErrCodeAccess = 29,
		kCamErrCodeCreate = 30,
		kCamErrCodeFIsOpen = 31,
		kCamErrCodeFCrashed = 32,
		kCamErrCodeFUpRel = 33,
		kCamErrCodeFTooOld = 34,
		kCamErrCodeFCrashRel = 35,
		kCamErrCodeFBadKind = 36,
		kCamErrCodeFBadMaj = 37,
		kCamErrCodeFBadName = 38,
		kCamErrCodeFDiskFull = 39,
		kCamErrCodeFExist = 40,
		kCamErrCodeFNoExist = 41,
		kCamErrCodeFTooMany = 42,
		kCamErrCodeSFExist = 43,
		kCamErrCodeSFNoExist = 44,
		kCamErrCodeSFIsOpen = 45,
		kCamErrCodeSFIsClose = 46,
		kCamErrCodeSBadKind = 47,
		kCamErrCodeSExist = 48,
		kCamErrCodeSNoExist = 49,
		kCamErrCodeSDeleted = 50,
		kCamErrCodeSNoKey = 51,
		kCamErrCodeNoCon = 52,
		kCamErrCodeIsCon = 53,
		kCamErrCodeConBreak = 54,
		kCamErrCodeNoServer = 55,
		kCamErrCodeBusy = 56,
		kCamErrCodeNet = 57,
		kCamErrCodeModem = 58,
		kCamErrCodeFsa = 59,
		kCamErrCodeNoTransac = 60,
		kCamErrCodeTransactionInProgress = 61,
		kCamErrCodeTaskDisa = 62,
		kCamErrCodeTaskLock = 63,
		kCamErrCodeSUsed = 64,
		kCamErrCodeNoUI = 65,
		kCamErrCodeNoDba = 66,
		kCamErrCodePrinter = 67,
		kCamErrCodeModDelay = 68,
		kCamErrCodeFuncDelay = 69,
		kCamErrCodeNotReady = 70,
		kCamErrCodeSelEmpty = 71,
		kCamErrCodeOSMissing = 72,
		kCamErrCodeItaBadType = 73,
		kCamErrCodeBadConfig = 74,
		kCamErrCodeItaCptEmpty = 75,
		kCamErrCodeItaCptBad = 76,
		kCamErrCodeItaCptNoExist = 77,
		kCamErrCodeItaCptBadType = 78,
		kCamErrCodeItaCptJnlEmpty = 79,
		kCamErrCodeItaCptJnlBad = 80,
		kCamErrCodeItaCptJnlNoExist = 81,
		kCamErrCodeItaCptJnlBadType = 82,
		kCamErrCodeItaCptAnaEmpty = 83,
		kCamErrCodeItaCptAnaNoExist = 84,
		kCamErrCodeItaCptAnaBad = 85,
		kCamErrCodeNoGlobMob = 86,
		kCamErrCodeModuleNotFound = 87,
		kCamErrCodeFNeedUpdate = 88,
		kCamErrCodeAdmBadUsr = 89,
		kCamErrCodeAdmNotAdmin = 90,
		kCamErrCodeAdmBadGpe = 91,
		kCamErrCodeConDenied = 92,
		kCamErrCodeScpNotExist = 93,
		kCamErrCodeWebService = 94,
		kCamErrCodeFidNotFound = 95,
		kCamErrCodeOfx = 96,
		kCamErrCodeItaCptBadLen = 97,
		kCamErrCodeScpGlobMax = 98,
		kCamErrCodeScpGlobSize = 99,
		kCamErrCodeScpGlobUnk = 100,
		kCamErrCodeScpGlobName = 101,
		kCamErrCodeScpGlobIdx = 102,
		kCamErrCodeScpGlobKey = 103,
		kCamErrCodeAppGlobUnk = 104,
		kCamErrCodeAppGlobRead = 105,
		kCamErrCodeAppGlobWrite = 106,
		kCamErrCodeScpBadExeTp = 107,
		kCamErrCodeGrpByLvlMax = 108,
		kCamErrCodeQueryMisc = 109,
		kCamErrCodeQueryBadParam = 110,
		kCamErrCodeStartTimeOut = 111,
		kCamErrCodeInternalSpc = 112,
		kCamErrCodeSmartNotEnabled = 113,
		kCamErrCodeSmartNotFull = 114,
		kCamErrCodeSmartNoDba = 115,
		kCamErrCodeSmartMisc = 116,
		kCamErrCodeHttpMisc = 117,
		kCamErrCodeZip = 118
	}
	/// <summary>
	/// Only the first member is set; the rest count up by one, so kCamFidAdmHistoTime is 2 and
	/// kCamFidAdmHistoIcon is 9. Inserting a member in the middle would shift every later value.
	/// </summary>
	public enum eCamTableAdmHistoFieldIds
	{
		kCamFidAdmHistoDate = 1,
		kCamFidAdmHistoTime,
		kCamFidAdmHistoType,
		kCamFidAdmHistoText,
		kCamFidAdmHistoUser,
		kCamFidAdmHistoMach,
		kCamFidAdmHistoRelDate,
		kCamFidAdmHistoFullDate,
		kCamFidAdmHistoIcon
	}
	/// <summary>
	/// A single index id, 1.
	/// </summary>
	public enum eCamTableAdmHistoIndexIds
	{
		kCamTixAdmHistoDate = 1
	}
	/// <summary>
	/// Implicit numbering from 1 gives eighteen values, with kCamFidCtyName at 2 and
	/// kCamFidCtyLanguage3 at 18; new members added at the end keep the existing numbers stable.
	/// </summary>
	public enum eCamTableCtyFieldIds
	{
		kCamFidCtyIsoCode = 1,
		kCamFidCtyName,
		kCamFidCtyCeeCode,
		kCamFidCtyIsoShrtCode,
		kCamFidCtyIsoID,
		kCamFidCtyContinent,
		kCamFidCtyCcyCode,
		kCamFidCtyCcyName,
		kCamFidCtyInCEE,
		kCamFidCtyTelInd,
		kCamFidCtyUserCode,
		kCamFidCtyPeopleName,
		kCamFidCtyINSEE,
		kCamFidCtyInSEPA,
		kCamFidCtyParentCty,
		kCamFidCtyLanguage1,
		kCamFidCtyLanguage2,
		kCamFidCtyLanguage3
	}
	/// <summary>
	/// kCamTixCtyName takes 2 by implicit increment.
	/// </summary>
	public enum eCamTableCtyIndexIds
	{
		kCamTixCtyIsoCode = 1,
		kCamTixCtyName
	}
	/// <summary>
	/// Counts 1 to 6, so kCamFidCurrencySymbol is 6.
	/// </summary>
	public enum eCamTableCurrencyFieldIds
	{
		kCamFidCurrencyID = 1,
		kCamFidCurrencyCode,
		kCamFidCurrencyName,
		kCamFidCurrencyRate,
		kCamFidCurrencyNbDec,
		kCamFidCurrencySymbol
	}
	/// <summary>
	/// Thirty-six members numbered 1 to 36 by implicit increment; for example
	/// kCamFidDocCfgModulePrm is 24 and kCamFidDocCfgOpt is 36, and an insertion anywhere shifts
	/// all later ids.
	/// </summary>
	public enum eCamTableDocCfgFieldIds
	{
		kCamFidDocCfgVersion = 1,
		kCamFidDocCfgDateSep,
		kCamFidDocCfgTimeSep,
		kCamFidDocCfgShortDateFmt,
		kCamFidDocCfgLongDateFmt,
		kCamFidDocCfgInputDateFmt,
		kCamFidDocCfgTimeFmt,
		kCamFidDocCfgUseDateSys,
		kCamFidDocCfgDateOrder,
		kCamFidDocCfgDatePivot,
		kCamFidDocCfgAutoDate,
		kCamFidDocCfgAutoEndMonth,
		kCamFidDocCfgCalcNbWeekFr,
		kCamFidDocCfgZDay,
		kCamFidDocCfgZMonth,
		kCamFidDocCfgCentury,
		kCamFidDocCfgDayOff,
		kCamFidDocCfgArrayDayOff,
		kCamFidDocCfgNumSep,
		kCamFidDocCfgNumSpace,
		kCamFidDocCfgUseNumSys,
		kCamFidDocCfgLgTypeMoney,
		kCamFidDocCfgLastSyncSoc,
		kCamFidDocCfgModulePrm,
		kCamFidDocCfgItaCptUpperOnly,
		kCamFidDocCfgItaCptCharStrict,
		kCamFidDocCfgItaCptLenMax,
		kCamFidDocCfgItaJnlLenMax,
		kCamFidDocCfgItaAnaLenMax,
		kCamFidDocCfgCurrencyCde,
		kCamFidDocCfgItaCptCharNoCtl,
		kCamFidDocCfgItaCptLenMin,
		kCamFidDocCfgItaJnlLenMin,
		kCamFidDocCfgItaAnaLenMin,
		kCamFidDocCfgRac,
		kCamFidDocCfgOpt
	}
	/// <summary>
	/// Two values, 1 and 2.
	/// </summary>
	public enum eCamTableMListFieldIds
	{
		kCamFidMListId = 1,
		kCamFidMListText
	}
	/// <summary>
	/// Nine values from 1; kCamFidMListQCode is 9.
	/// </summary>
	public enum eCamTableMListQFieldIds
	{
		kCamFidMListQId = 1,
		kCamFidMListQText,
		kCamFidMListQQId,
		kCamFidMListQCheck,
		kCamFidMListQFlipFlop,
		kCamFidMListQTreeLvl,
		kCamFidMListQIcon,
		kCamFidMListQIconOpen,
		kCamFidMListQCode
	}
	/// <summary>
	/// Explicit and sparse: it starts at 2 and skips 1, 3, 4, 8, 11 and 14, so those numbers are
	/// not defined members of this type.
	/// </summary>
	public enum eCamTableProtDetFieldIds
	{
		kCamFidProtDetVersion = 2,
		kCamFidProtDetLicence = 5,
		kCamFidProtDetDateAchat = 6,
		kCamFidProtDetDateInstal = 7,
		kCamFidProtDetDateTryStart = 9,
		kCamFidProtDetPtVente = 10,
		kCamFidProtDetCountDown = 12,
		kCamFidProtDetCode = 13,
		kCamFidProtDetKey = 15,
		kCamFidProtDetStatus = 16,
		kCamFidProtDetOpt = 17,
		kCamFidProtDetErrorDesc = 18,
		kCamFidProtDetDUA = 19,
		kCamFidProtDetNbUserLicense = 20,
		kCamFidProtDetLicVer = 21,
		kCamFidProtDetGuid = 22,
		kCamFidProtDetOrder = 23
	}
	/// <summary>
	/// A single index id, 1.
	/// </summary>
	public enum eCamTableProtDetIndexIds
	{
		kCamTixProtDetCodeVers = 1
	}
}

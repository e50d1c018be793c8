/*
 * Declares COM-imported dual interfaces that each derive from obsaNex.ITask and give managed code
 * typed access to an unmanaged object through its interface identifier. Every interface restates
 * the same two members: a Params getter returning an obsaNex.Table interface pointer at DispId
 * 1000, and a parameterless Run at DispId 2000. Most interfaces then add settable fld properties
 * with small DispIds. A caller casts a COM object to one of these interfaces, and the runtime
 * forwards each property access or call to the unmanaged side, converting strings to BSTRs and
 * back. A string-returning delegate with three string arguments sits among the interfaces.
 */
namespace PriraFen
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	// *********************************************************************//
	// Interface: EtaTaskXimpDel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0281-2CCA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0281-2CCA-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface EtaTaskXimpDel: obsaNex.ITask
	{
		/// <summary>
		/// Params and Run are restated here rather than only inherited, because COM interop lays
		/// out a ComImport interface's vtable from its own declared members. Keeping them first
		/// holds them in the same early-bound slots. Moving them below the fld properties would
		/// shift every slot that follows.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		/// <summary>
		/// DispId 2000 is the same in every interface in this namespace, so a late-bound call to
		/// Run by ID reaches this member whichever interface the object was obtained through. A
		/// failing HRESULT from the unmanaged side surfaces as an exception, not a return code.
		/// </summary>
		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldName accessors"
		/// <summary>
		/// DispId 3 is shared by every fldName in this namespace. The string crosses as a BSTR in
		/// both directions, and a null managed string passes as a null BSTR.
		/// </summary>
		[DispId(3)]
		string fldName
		{
			// The marshaler copies the returned BSTR into a new managed string and frees the BSTR,
			// so the caller owns only the managed copy.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The [In] marking makes the value flow one way: nothing the callee does to the BSTR
			// is copied back into the caller's string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
	} // interface EtaTaskXimpDel

	// *********************************************************************//
	// Interface: EtaTaskXimpDirDisplay
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0081-2CCA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0081-2CCA-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface EtaTaskXimpDirDisplay: obsaNex.ITask
	{
		/// <summary>
		/// Apart from the base members, this interface carries only fldWsId.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldWsId accessors"
		/// <summary>
		/// fldWsId is a C# long, a 64-bit integer, so the unmanaged side must expect an eight-byte
		/// value. Numbers beyond the 32-bit range pass through unchanged. Every fldWsId here uses
		/// DispId 2.
		/// </summary>
		[DispId(2)]
		long fldWsId
		{
			// Plain integers need no MarshalAs attribute; they cross by value as they are.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface EtaTaskXimpDirDisplay

	// *********************************************************************//
	// Interface: EtaTaskXimpExec
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0301-2CCA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0301-2CCA-AEB4-0000E80C11B9"), DefaultMember("fldOpenPath")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface EtaTaskXimpExec: obsaNex.ITask
	{
		/// <summary>
		/// DefaultMember names fldOpenPath, the property that holds DispId 0. Late-bound callers
		/// that read or assign the object itself, with no member name, reach that property.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldOpenPath accessors"
		/// <summary>
		/// DispId 0 is the dispatch value member, which is why this property, and not fldName, is
		/// the default member.
		/// </summary>
		[DispId(0)]
		string fldOpenPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldWsId accessors"
		/// <summary>
		/// fldWsId keeps DispId 2 here as in the other interfaces that declare it, so code that
		/// sets it by ID works across all of them.
		/// </summary>
		[DispId(2)]
		long fldWsId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
		#region "fldName accessors"
		/// <summary>
		/// fldName sits at DispId 3 here as in EtaTaskXimpDel, between fldWsId at 2 and fldAskName
		/// at 4.
		/// </summary>
		[DispId(3)]
		string fldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldAskName accessors"
		/// <summary>
		/// In COM interface methods a C# bool is marshaled by default as a VARIANT_BOOL, two bytes
		/// with true as -1. An unmanaged value that is nonzero but not -1 still reads back as true.
		/// </summary>
		[DispId(4)]
		bool fldAskName
		{
			// The getter has no return-marshaling attribute, so the default VARIANT_BOOL
			// conversion applies.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface EtaTaskXimpExec

	// *********************************************************************//
	// Interface: EtaTaskXimpNew
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0101-2CCA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0101-2CCA-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface EtaTaskXimpNew: obsaNex.ITask
	{
		/// <summary>
		/// Declares the same members as EtaTaskXimpDirDisplay; only the GUID differs. The GUID, not
		/// the member list, decides which interface a cast asks the object for, so the two are not
		/// interchangeable.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldWsId accessors"
		/// <summary>
		/// fldWsId is the only property here, at DispId 2 like its namesakes.
		/// </summary>
		[DispId(2)]
		long fldWsId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface EtaTaskXimpNew

	// *********************************************************************//
	// Interface: EtaTaskXimpOpen
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0181-2CCA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0181-2CCA-AEB4-0000E80C11B9"), DefaultMember("fldOpenPath")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface EtaTaskXimpOpen: obsaNex.ITask
	{
		/// <summary>
		/// Of the interfaces here that start with Eta, this one alone adds fldRwMode. Its DispIds
		/// run without gaps from 0 to 4.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldOpenPath accessors"
		[DispId(0)]
		string fldOpenPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldRwMode accessors"
		/// <summary>
		/// fldRwMode takes DispId 1 in this interface, 0 in HtsTaskMainSettings and 3 in
		/// MtxTaskGenOpenRel. Code that calls it by ID has to use the ID of the interface it holds.
		/// </summary>
		[DispId(1)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldWsId accessors"
		[DispId(2)]
		long fldWsId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
		#region "fldName accessors"
		/// <summary>
		/// fldName again uses DispId 3, the same as in EtaTaskXimpDel and EtaTaskXimpExec.
		/// </summary>
		[DispId(3)]
		string fldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldAskName accessors"
		/// <summary>
		/// fldAskName is a VARIANT_BOOL-marshaled flag at DispId 4, as in EtaTaskXimpExec.
		/// </summary>
		[DispId(4)]
		bool fldAskName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface EtaTaskXimpOpen

	// *********************************************************************//
	// Interface: HtsTaskEdPilUpDt
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0081-A1FA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0081-A1FA-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskEdPilUpDt: obsaNex.ITask
	{
		/// <summary>
		/// One flag property follows the base members; nothing holds DispId 0, so this interface
		/// names no default member.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldNoAsk accessors"
		/// <summary>
		/// fldNoAsk is a bool at DispId 1 and crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(1)]
		bool fldNoAsk
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface HtsTaskEdPilUpDt

	// *********************************************************************//
	// Interface: HtsTaskEdPilView
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0101-A1FA-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0101-A1FA-AEB4-0000E80C11B9"), DefaultMember("fldRepName")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskEdPilView: obsaNex.ITask
	{
		/// <summary>
		/// DefaultMember points at fldRepName, the DispId 0 property, so late-bound reads of the
		/// object yield this string.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldRepName accessors"
		/// <summary>
		/// fldRepName is the only addition to the base members and crosses as a BSTR.
		/// </summary>
		[DispId(0)]
		string fldRepName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
	} // interface HtsTaskEdPilView

	// *********************************************************************//
	// Interface: HtsTaskMainChooseDevice
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0101-A1F9-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0101-A1F9-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskMainChooseDevice: obsaNex.ITask
	{
		/// <summary>
		/// Only the base members are declared. Casting a COM object to this interface succeeds only
		/// if the object answers QueryInterface for this GUID; otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface HtsTaskMainChooseDevice

	// *********************************************************************//
	// Interface: HtsTaskMainDoSync
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0281-A1F9-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0281-A1F9-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskMainDoSync: obsaNex.ITask
	{
		/// <summary>
		/// The two properties here take DispIds 4 and 5, and nothing in this interface uses 0
		/// through 3.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldCamLaunched accessors"
		/// <summary>
		/// fldCamLaunched is a bool at DispId 4, so it crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(4)]
		bool fldCamLaunched
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
		#region "fldDataID accessors"
		/// <summary>
		/// fldDataID is a 32-bit int, unlike the 64-bit fldWsId elsewhere. A caller holding a long
		/// must narrow it before assigning here.
		/// </summary>
		[DispId(5)]
		int fldDataID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface HtsTaskMainDoSync

	// *********************************************************************//
	// Interface: HtsTaskMainEditProperty
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0181-A1F9-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0181-A1F9-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskMainEditProperty: obsaNex.ITask
	{
		/// <summary>
		/// Only Params and Run, at their shared DispIds, are declared.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface HtsTaskMainEditProperty

	// *********************************************************************//
	// Interface: HtsTaskMainRemoveSync
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0201-A1F9-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0201-A1F9-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskMainRemoveSync: obsaNex.ITask
	{
		/// <summary>
		/// Declares just the base members. The GUID is what separates this interface from the other
		/// Hts interfaces with the same shape.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface HtsTaskMainRemoveSync

	// *********************************************************************//
	// Interface: HtsTaskMainSettings
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0081-A1F9-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0081-A1F9-AEB4-0000E80C11B9"), DefaultMember("fldRwMode")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface HtsTaskMainSettings: obsaNex.ITask
	{
		/// <summary>
		/// DefaultMember names fldRwMode, which is valid because it holds DispId 0 here.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldRwMode accessors"
		/// <summary>
		/// Same name as in EtaTaskXimpOpen and MtxTaskGenOpenRel but a different DispId; each
		/// interface resolves its own IDs.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
	} // interface HtsTaskMainSettings

	/// <summary>
	/// ComVisible(false) keeps this delegate out of any exported type library. All three arguments
	/// and the return value are BSTR-marshaled, so when the delegate is called through a native
	/// function pointer, each string is converted on entry and the returned string is allocated as
	/// a new BSTR.
	/// </summary>
	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string IAppEvent_NotifyEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ClientName, [In, MarshalAs(UnmanagedType.BStr)] string Selector, [In, MarshalAs(UnmanagedType.BStr)] string Args);

	// *********************************************************************//
	// Interface: MtxTaskGenCreateRel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0301-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0301-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenCreateRel: obsaNex.ITask
	{
		/// <summary>
		/// The first interface here whose name starts with Mtx; like the others with that prefix
		/// except MtxTaskGenOpenDir and MtxTaskGenOpenRel, it declares only the base members.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface MtxTaskGenCreateRel

	// *********************************************************************//
	// Interface: MtxTaskGenDelRel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0281-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0281-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenDelRel: obsaNex.ITask
	{
		/// <summary>
		/// Only the base members. A cast to this interface tests whether the object supports its
		/// GUID.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface MtxTaskGenDelRel

	// *********************************************************************//
	// Interface: MtxTaskGenDupRel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0481-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0481-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenDupRel: obsaNex.ITask
	{
		/// <summary>
		/// Same shape as the other base-only interfaces; only the GUID differs.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface MtxTaskGenDupRel

	// *********************************************************************//
	// Interface: MtxTaskGenGenRel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0381-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0381-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenGenRel: obsaNex.ITask
	{
		/// <summary>
		/// Params and Run alone, at DispIds 1000 and 2000.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface MtxTaskGenGenRel

	// *********************************************************************//
	// Interface: MtxTaskGenOpenDir
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0081-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0081-8A89-AEB4-0000E80C11B9"), DefaultMember("fldMatrixGenPath")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenOpenDir: obsaNex.ITask
	{
		/// <summary>
		/// DefaultMember refers to fldMatrixGenPath, which holds DispId 0 below.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldMatrixGenPath accessors"
		/// <summary>
		/// The string crosses as a BSTR; a null managed string becomes a null BSTR.
		/// </summary>
		[DispId(0)]
		string fldMatrixGenPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
		#region "fldNoAskPath accessors"
		/// <summary>
		/// fldNoAskPath is a bool at DispId 1 and crosses as a VARIANT_BOOL.
		/// </summary>
		[DispId(1)]
		bool fldNoAskPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		#endregion
	} // interface MtxTaskGenOpenDir

	// *********************************************************************//
	// Interface: MtxTaskGenOpenRel
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0201-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0201-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenOpenRel: obsaNex.ITask
	{
		/// <summary>
		/// fldRwMode appears here at DispId 3 and no DispId 0 is declared, so unlike
		/// HtsTaskMainSettings this interface names no default member.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
		#region "fldRwMode accessors"
		/// <summary>
		/// Late-bound callers must use DispId 3 for fldRwMode on this interface, not the 0 or 1
		/// used elsewhere.
		/// </summary>
		[DispId(3)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		#endregion
	} // interface MtxTaskGenOpenRel

	// *********************************************************************//
	// Interface: MtxTaskGenRelAutoFill
	// Flags:     (4160) Dual Dispatchable
	// GUID:      {3101B580-0401-8A89-AEB4-0000E80C11B9}
	// *********************************************************************//
	[ComImport, Guid("3101B580-0401-8A89-AEB4-0000E80C11B9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface MtxTaskGenRelAutoFill: obsaNex.ITask
	{
		/// <summary>
		/// The last interface declares only Params and Run; its GUID is its sole distinguishing
		/// feature.
		/// </summary>
		[DispId(1000)]
		obsaNex.Table Params{[MethodImpl(MethodImplOptions.InternalCall)]
 [return:MarshalAs(UnmanagedType.Interface)]get;}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	} // interface MtxTaskGenRelAutoFill
}

/*
 * Declares COM dual interfaces for task objects whose implementation lives in a COM server, so
 * nothing here runs managed code. Each interface extends ITask and exposes a Table through the
 * get-only Params property (DispId 1000) and a parameterless Run method (DispId 2000). Some
 * interfaces add typed fields at low dispatch ids. A caller casts a COM object to one of these
 * interfaces, and the runtime forwards each member call through the runtime callable wrapper to
 * the server.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using obsaNex;

namespace PriraFen
{
	/// <summary>
	/// The Guid is the interface id that a cast on a COM object queries for, so it must match the
	/// server's registration exactly; if the object does not support it, the cast throws
	/// InvalidCastException. TypeLibType 4160 is FDual plus FDispatchable, so members can be
	/// reached through both the vtable and IDispatch. Because early-bound calls use vtable slots in
	/// declaration order, after the inherited ITask members, reordering, inserting or removing
	/// members here misroutes calls at run time.
	/// </summary>
	[Guid("3101B580-0101-B5AE-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskPcdOpen : ITask
	{
		/// <summary>
		/// Dispatch id 1000 is what late-bound callers resolve Params to; changing it breaks them
		/// even when vtable callers keep working.
		/// </summary>
		[DispId(1000)]
		Table Params
		{
			// The table comes back as a COM interface pointer wrapped in a runtime callable
			// wrapper. With no setter, callers can modify the returned table but cannot replace
			// it.
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from the server surfaces as an exception,
		/// typically COMException, instead of a return value.
		/// </summary>
		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Same Params and Run layout as the interface above; only the interface id differs, so the two
	/// cannot be swapped in a cast.
	/// </summary>
	[Guid("3101B580-0081-B5AE-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskPcdDir : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Identical member layout again; keep the slot order in step with the other task interfaces
	/// and the server.
	/// </summary>
	[Guid("3101B580-0201-B5AE-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskPcdDelete : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0181-B5AE-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskPcdCreate : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0281-B5AE-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskPcdClone : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// This task has only the common two members, so early-bound calls use just the slots after
	/// those inherited from ITask.
	/// </summary>
	[Guid("3101B580-0101-B5B3-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskIvtDelete : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// DefaultMember names fldRwMode as the type's default member, which pairs with its dispatch id
	/// 0, the id IDispatch uses for an object's value.
	/// </summary>
	[Guid("3101B580-0301-B5B3-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[DefaultMember("fldRwMode")]
	[ComImport]
	public interface WwrTaskIvtDisplayDir : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// Id 0 lets late-bound callers read or write this string by using the object itself as the
		/// value.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			// The returned BSTR is converted to a managed string; a null BSTR becomes null.
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter marshals the value in only, as a BSTR, so the server's changes to the
			// buffer are not copied back.
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	/// <summary>
	/// Another task with just Params and Run; its interface id differs from its neighbours in a
	/// single group of digits, so copy Guids with care.
	/// </summary>
	[Guid("3101B580-0301-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaUnlockData : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0281-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaImpFromCustomer : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0201-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaExpToCustomer : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Same two-member layout as the other task interfaces.
	/// </summary>
	[Guid("3101B580-0081-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaComboS50 : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0101-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaExpToTrustee : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0181-B5C0-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskOsaImpFromTrustee : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// This and the next four interfaces repeat the open, dir, delete, create and clone shape of
	/// the first group under different interface ids.
	/// </summary>
	[Guid("3101B580-0101-B5B8-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskKstOpen : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0081-B5B8-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskKstDir : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0201-B5B8-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskKstDelete : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0181-B5B8-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskKstCreate : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0281-B5B8-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskKstClone : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Beyond Params and Run, this interface adds five read-write fields with dispatch ids 1 to 5.
	/// They follow Run in the vtable, so their order here fixes their slots.
	/// </summary>
	[Guid("3101B580-0181-B5C2-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskNbrOpenDet : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// In a COM interface, bool is marshalled as VARIANT_BOOL by default, with true sent as -1
		/// rather than 1.
		/// </summary>
		[DispId(1)]
		bool fldIsNew
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Dispatch id 2 belongs to this interface only; other interfaces reuse the same small ids
		/// for unrelated fields.
		/// </summary>
		[DispId(2)]
		bool fldIsSync
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// A 32-bit signed value passed by value in both directions.
		/// </summary>
		[DispId(3)]
		int fldID
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Marshalled as VARIANT_BOOL like the other flags in this interface.
		/// </summary>
		[DispId(4)]
		bool fldReadOnly
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Plain 32-bit integer; this code applies no range check, so any int reaches the server.
		/// </summary>
		[DispId(5)]
		int fldNKType
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	/// <summary>
	/// Only Params and Run, with no extra fields, unlike the detail interface above.
	/// </summary>
	[Guid("3101B580-0081-B5C2-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskNbrDisplayDir : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0201-B5C2-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskNbrCreate : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[Guid("3101B580-0281-B5C2-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskNbrDelete : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Adds a single fldIsNew field at dispatch id 1, the same id the detail interface uses for its
	/// own fldIsNew. Each is a separate member of its own interface.
	/// </summary>
	[Guid("3101B580-0301-B5C2-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskNbrDuplicate : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// Read-write flag marshalled as VARIANT_BOOL, declared after Run so it takes the next
		/// vtable slot.
		/// </summary>
		[DispId(1)]
		bool fldIsNew
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	[Guid("3101B580-0381-B5B3-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskIvtImport : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Combines the default fldRwMode field at id 0 with a fldCode field at id 4. Dispatch ids need
	/// not be contiguous, but vtable order still follows declaration order.
	/// </summary>
	[Guid("3101B580-0181-B5B3-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[DefaultMember("fldRwMode")]
	[ComImport]
	public interface WwrTaskIvtOpenDet : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// As with the display interface, id 0 makes this string the default value for late-bound
		/// callers.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Both accessors marshal the string as a BSTR, with the setter's value passed in only.
		/// </summary>
		[DispId(4)]
		string fldCode
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	/// <summary>
	/// Declares fldCode at the same dispatch id 4 as the detail interface but has no default
	/// member, so using the object itself as a value has no member to resolve to here.
	/// </summary>
	[Guid("3101B580-0201-B5B3-AEB4-0000E80C11B9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface WwrTaskIvtNewDet : ITask
	{
		[DispId(1000)]
		Table Params
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// fldCode is the last declared member and therefore the last vtable slot; new members must
		/// be added after it, never before.
		/// </summary>
		[DispId(4)]
		string fldCode
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}

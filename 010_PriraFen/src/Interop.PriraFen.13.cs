/*
 * Declares early-bound .NET views of COM task objects, so managed code can call into a COM server
 * whose implementation is not in these files. Every interface here repeats the same two members: a
 * read-only Params getter with dispatch ID 1000 (0x3e8), returning a COM table object, and Run
 * with dispatch ID 2000 (0x7d0). Some interfaces then add typed field properties. Each call goes
 * through the runtime's COM interop layer rather than managed code, so these declarations only
 * describe the calling contract. Member order, GUIDs, DispIds and marshalling attributes must
 * match the server's type library exactly.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	/// <summary>
	/// The Guid is the interface ID used when the runtime queries the COM object, so it must not be
	/// edited. TypeLibType 0x1040 combines the dual and dispatchable flags. The interface can
	/// therefore be called through its vtable or late-bound through IDispatch by DispId, and
	/// members must stay in declaration order to keep vtable slots aligned. DefaultMember names the
	/// DispId 0 property, which is the default value for late-bound callers.
	/// </summary>
	[ComImport, Guid("3101B580-0381-B5A8-AEB4-0000E80C11B9"), TypeLibType((short)0x1040), DefaultMember("fldPeriod")]
	public interface WwrTaskSalaryPrepPft : obsaNex.ITask
	{
		/// <summary>
		/// DispId 1000 is the same for Params on every interface in this file, so late-bound code
		/// can read it without knowing which task type it holds.
		/// </summary>
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			// MarshalAs Interface hands back a COM interface pointer wrapped in a runtime callable
			// wrapper, not a managed copy of the table.
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		/// <summary>
		/// InternalCall with no managed body means the runtime forwards the call to the COM
		/// object's vtable slot. Any failure HRESULT surfaces as a managed exception.
		/// </summary>
		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// DispId 0 is the COM default-value ID, which is why the DefaultMember attribute on the
		/// interface names this property.
		/// </summary>
		[DispId(0)]
		int fldPeriod
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
			// The In attribute marks the setter's value as input only; nothing is marshalled back
			// to the caller.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[param: In]
			set;
		}

		/// <summary>
		/// In a COM interface, bool marshals by default as a two-byte VARIANT_BOOL, where true is
		/// -1. Changing the type or adding MarshalAs would change the wire format.
		/// </summary>
		[DispId(9)]
		bool fldAccntByBpa
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			[param: In]
			set;
		}

		[DispId(10)]
		string fldAccount
		{
			// BStr means strings cross as length-prefixed COM BSTRs allocated by the COM task
			// allocator. The marshaller converts and frees them on each get and set.
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}

	/// <summary>
	/// Declares only the shared Params and Run members, so any task inputs for this interface can
	/// only go through the Params table.
	/// </summary>
	[ComImport, Guid("3101B580-0281-B5A8-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSalaryPrepPmnts : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Declares the same three field properties, with the same DispIds, as WwrTaskSatOpen further
	/// down. Code that sets these fields by DispId can use either interface the same way.
	/// </summary>
	[ComImport, Guid("3101B580-0201-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040), DefaultMember("fldIsSync")]
	public interface WwrTaskSatClone : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		[DispId(0)]
		bool fldIsSync
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispIds 1 and 3 are not contiguous. The numbers must match the server's type library,
		/// not form a sequence.
		/// </summary>
		[DispId(1)]
		int fldUD
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			[param: In]
			set;
		}

		[DispId(3)]
		int fldID
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("3101B580-0181-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatDel : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[ComImport, Guid("3101B580-0081-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatDir : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Differs from the bare task interfaces only by fldOperationOk, which is declared after Run
	/// and so takes the next vtable slots.
	/// </summary>
	[ComImport, Guid("3101B580-0381-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatExport : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// DispId 5 for fldOperationOk is the same in WwrTaskSatExport, WwrTaskSatImport and
		/// WwrTaskSatUpdate, so late-bound code can read it the same way on all three.
		/// </summary>
		[DispId(5)]
		bool fldOperationOk
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("3101B580-0401-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatImport : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		[DispId(5)]
		bool fldOperationOk
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispId 6 for fldIsAutoUpdate is shared with WwrTaskSatUpdate, which declares the same
		/// two fields in the same order.
		/// </summary>
		[DispId(6)]
		bool fldIsAutoUpdate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("3101B580-0281-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatMarkAsStd : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[ComImport, Guid("3101B580-0301-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatMarkAsUsr : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// GUID differs from WwrTaskSatClone, so the two are distinct COM interfaces even though their
	/// members and DispIds match.
	/// </summary>
	[ComImport, Guid("3101B580-0101-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040), DefaultMember("fldIsSync")]
	public interface WwrTaskSatOpen : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		[DispId(0)]
		bool fldIsSync
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[param: In]
			set;
		}

		[DispId(1)]
		int fldUD
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			[param: In]
			set;
		}

		[DispId(3)]
		int fldID
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("3101B580-0501-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatSatMod : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[ComImport, Guid("3101B580-0481-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatSearch : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[ComImport, Guid("3101B580-0581-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatUnused : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	[ComImport, Guid("3101B580-0601-B5A7-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskSatUpdate : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		[DispId(5)]
		bool fldOperationOk
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[param: In]
			set;
		}

		[DispId(6)]
		bool fldIsAutoUpdate
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// The default member here is a BSTR property rather than a number or flag, so a late-bound
	/// default-value read returns a string.
	/// </summary>
	[ComImport, Guid("3101B580-0101-B5BC-AEB4-0000E80C11B9"), TypeLibType((short)0x1040), DefaultMember("fldRwMode")]
	public interface WwrTaskScnCreate : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		/// <summary>
		/// Both WwrTaskScnCreate and WwrTaskScnGen use DispId 0 for fldRwMode, which makes it their
		/// default value for late-bound access.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}

	[ComImport, Guid("3101B580-0181-B5BC-AEB4-0000E80C11B9"), TypeLibType((short)0x1040)]
	public interface WwrTaskScnDelete : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();
	}

	/// <summary>
	/// Attribute order inside the brackets has no effect. DefaultMember before TypeLibType yields
	/// the same metadata as on the other interfaces.
	/// </summary>
	[ComImport, Guid("3101B580-0281-B5BC-AEB4-0000E80C11B9"), DefaultMember("fldRwMode"), TypeLibType((short)0x1040)]
	public interface WwrTaskScnGen : obsaNex.ITask
	{
		[DispId(0x3e8)]
		obsaNex.Table Params
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
			get;
		}

		[DispId(0x7d0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Run();

		[DispId(0)]
		string fldRwMode
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// DispIds are scoped to each interface, so 9 here does not collide with DispId 9 on
		/// fldAccntByBpa in WwrTaskSalaryPrepPft.
		/// </summary>
		[DispId(9)]
		string fldCode
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(10)]
		bool fldIsLocked
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			[param: In]
			set;
		}

		/// <summary>
		/// The int properties marshal as 32-bit COM integers, so values outside the Int32 range
		/// cannot be passed.
		/// </summary>
		[DispId(11)]
		int fldGenCount
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
			[param: In]
			set;
		}

		[DispId(12)]
		string fldGenPraefix
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(13)]
		string fldGenSuffix
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(14)]
		string fldGenStart
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(15)]
		int fldGenInc
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
			[param: In]
			set;
		}

		/// <summary>
		/// 0x10 is 16, continuing the run of DispIds 9 through 16 used by this interface's added
		/// fields.
		/// </summary>
		[DispId(0x10)]
		int fldGenLen
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
			[param: In]
			set;
		}
	}
}

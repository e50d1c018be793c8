/*
 * Declares a COM-imported interface through which managed code drives an external component. It
 * passes SQL text in, opens, executes and closes, moves between records, reads and writes named
 * fields, locks records by a table number and record id, and runs transactions. Every member is an
 * InternalCall stub that the runtime forwards to the COM object, with strings marshalled as BSTR
 * and field values as VARIANT. With no InterfaceType attribute the interface is treated as dual,
 * so the member order (vtable slots) and the DispId values must both match the component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FaktNT
{
	/// <summary>
	/// The Guid must equal the component's interface IID, and ComImport makes the runtime bind to
	/// that existing COM type rather than define a new one.
	/// </summary>
	[Guid("92BB46B2-5902-41F3-9751-8F0B784D2977")]
	[ComImport]
	public interface IDataObj
	{
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Init([MarshalAs(UnmanagedType.BStr), In] string mandant);

		/// <summary>
		/// A property's getter and setter share one DispId, so 202 appears on both accessors as
		/// well as on the property.
		/// </summary>
		[DispId(202)]
		string SQL
		{
			[DispId(202)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(202)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)] [param: In] set;
		}

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Open();

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Execute();

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(206)]
		int Insert();

		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		int GoFirst();

		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GoLast();

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GoNext();

		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GoPrev();

		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PutField([In] [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In] object wert);

		/// <summary>
		/// wert and feldtyp go both In and Out by reference, so the caller supplies starting values
		/// and reads back whatever the component writes into each.
		/// </summary>
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetField([In] [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In, Out] ref object wert, [In] [Out] ref int feldtyp);

		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SwitchAutoPostOff();

		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SwitchAutoPostOn();

		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsLocked([In] int locking_table, [In] int rec_id);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(217)]
		bool SetLock([In] int locking_table, [In] int rec_id);

		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FreeLock([In] int locking_table, [In] int rec_id);

		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLockInfo([In] int locking_table, [In] int rec_id);

		/// <summary>
		/// RecordCount has only a getter, so managed code cannot assign it.
		/// </summary>
		[DispId(220)]
		int RecordCount
		{
			[DispId(220)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(221)]
		void BeginTrans();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(222)]
		void CommitTrans();

		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackTrans([In] bool force);

		[DispId(224)]
		bool SmartClose
		{
			[DispId(224)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(224)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In] set;
		}

		[DispId(225)]
		int FieldCount
		{
			[DispId(225)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FieldName([In] int index);

		/// <summary>
		/// Free occupies the last vtable slot, so any new member must be placed where the
		/// component's layout puts it.
		/// </summary>
		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Free();
	}
}

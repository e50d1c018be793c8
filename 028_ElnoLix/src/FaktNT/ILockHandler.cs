/*
 * Declares a second COM-imported dual interface for record locking. Init takes a mandant string
 * and one table number, and the lock calls then take only a record id, whereas IDataObj's lock
 * calls take both the table and the id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FaktNT
{
	[Guid("B582E933-3D0A-449A-AD24-37C0197CDE9C")]
	[ComImport]
	public interface ILockHandler
	{
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Init([In] [MarshalAs(UnmanagedType.BStr)] string mandant, [In] int locking_table);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Close();

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsLocked([In] int lock_rec_id);

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetLock([In] int rec_id);

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FreeLock([In] int rec_id);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(206)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLockInfo([In] int rec_id);
	}
}

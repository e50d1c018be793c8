/*
 * Projects a COM task interface into .NET, adding one read-write BSTR string property to the ITask
 * members it redeclares.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0081-B588-AEB4-0000E80C11B9")]
	[DefaultMember("fldRwMode")]
	public interface WwrTaskCacDir : obsaNex.ITask
	{
		/// <summary>
		/// Redeclared with new because a ComImport interface takes its slot order from its own
		/// declarations, so reordering breaks calls.
		/// </summary>
		[DispId(1000)]
		new obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1000)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2000)]
		new void Run();

		/// <summary>
		/// DispId 0 makes this the default member named above.
		/// </summary>
		[DispId(0)]
		string fldRwMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}

/*
 * Projects a COM task interface into .NET, adding one read-write BSTR string property to the
 * redeclared ITask members.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	/// <summary>
	/// The Guid must match the COM interface id, or a cast to this type fails at run time.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0201-B588-AEB4-0000E80C11B9")]
	[DefaultMember("fldRwMode")]
	public interface WwrTaskCacDelete : obsaNex.ITask
	{
		/// <summary>
		/// Kept in the first slots, because declaration order fixes the call layout of a ComImport
		/// interface.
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

/*
 * Projects a COM task interface into .NET that only redeclares ITask's Params and Run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	/// <summary>
	/// Casting a COM object to this type queries it for the Guid below.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0301-B588-AEB4-0000E80C11B9")]
	public interface WwrTaskCacOpenPmtInfo : obsaNex.ITask
	{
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
	}
}

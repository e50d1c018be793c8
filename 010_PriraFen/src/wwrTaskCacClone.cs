/*
 * Projects a COM task interface into .NET that only redeclares the ITask Params table and Run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0381-B588-AEB4-0000E80C11B9")]
	public interface WwrTaskCacClone : obsaNex.ITask
	{
		/// <summary>
		/// Declaration order sets slot order here, so keep Params before Run.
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
	}
}

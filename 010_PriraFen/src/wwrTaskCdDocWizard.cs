/*
 * Projects a COM task interface into .NET that only redeclares ITask's Params and Run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0501-B599-AEB4-0000E80C11B9")]
	public interface WwrTaskCdDocWizard : obsaNex.ITask
	{
		[DispId(1000)]
		new obsaNex.Table Params
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1000)]
			get;
		}

		/// <summary>
		/// Has no managed body, so the call is dispatched to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2000)]
		new void Run();
	}
}

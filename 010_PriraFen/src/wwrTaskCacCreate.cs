/*
 * Projects a COM task interface into .NET, adding a string property and a boolean property to the
 * redeclared ITask members.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraFen
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3101B580-0181-B588-AEB4-0000E80C11B9")]
	[DefaultMember("fldRwMode")]
	public interface WwrTaskCacCreate : obsaNex.ITask
	{
		/// <summary>
		/// Redeclared with new because slot order in a ComImport interface follows declaration
		/// order.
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
		/// DispId 0 matches DefaultMember, so late-bound callers reach this property as the
		/// object's default value.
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

		/// <summary>
		/// Each property's getter and setter share one DispId, here 2.
		/// </summary>
		[DispId(2)]
		bool fldIsNew
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}
	}
}

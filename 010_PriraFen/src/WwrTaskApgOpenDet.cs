/*
 * Declares a COM task interface with one string setting, fldRwMode, beside the Params table and
 * Run, all reached through a dual vtable or IDispatch.
 */
namespace PriraFen
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0181-B597-AEB4-0000E80C11B9"), DefaultMember("fldRwMode"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskApgOpenDet : obsaNex.ITask
  {
    /// <summary>
    /// fldRwMode is the default member at DispId 0, as in the Act interfaces that declare it. It is
    /// exchanged as a BSTR in both directions, and [In] on the setter means nothing is copied back.
    /// </summary>
    [DispId(0)]
    string fldRwMode
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [DispId(0)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    [DispId(1000)]
    obsaNex.Table Params
    {
      [DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2000)]
    void Run();
  }
}

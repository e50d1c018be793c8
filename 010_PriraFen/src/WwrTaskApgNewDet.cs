/*
 * Declares the COM interface of a task object with two bool settings, fldSync and
 * fldIsHideNewCreate, and an int fldCode, beside the Params table and Run.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0201-B597-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskApgNewDet : obsaNex.ITask
  {
    /// <summary>
    /// Both bool properties cross COM as VARIANT_BOOL, where true is sent as -1 rather than 1.
    /// </summary>
    [DispId(3)]
    bool fldSync
    {
      [DispId(3)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
      set;
    }
    
    /// <summary>
    /// Here fldCode is an int at DispId 4, unlike the string fldCode members elsewhere, so code
    /// written against one of them will not fit the other.
    /// </summary>
    [DispId(4)]
    int fldCode
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
      get;
      [param: In]
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    [DispId(5)]
    bool fldIsHideNewCreate
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
      get;
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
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

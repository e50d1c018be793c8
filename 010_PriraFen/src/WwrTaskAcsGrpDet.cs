/*
 * Declares a COM task interface that holds a string fldCode and an int fldAccountPlan beside the
 * Params table and Run.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0101-B58A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskAcsGrpDet : obsaNex.ITask
  {
    /// <summary>
    /// DispId 3 here is the string fldCode. DispIds are resolved per interface, so the same number
    /// names other members elsewhere, such as fldSync in WwrTaskApgNewDet.
    /// </summary>
    [DispId(3)]
    string fldCode
    {
      [DispId(3)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [DispId(3)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    /// <summary>
    /// fldAccountPlan keeps DispId 4 in each interface shown that declares it, so late-bound
    /// callers can use one id across all of them.
    /// </summary>
    [DispId(4)]
    int fldAccountPlan
    {
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
      set;
    }
    
    [DispId(1000)]
    obsaNex.Table Params
    {
      [DispId(1000)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2000)]
    void Run();
  }
}

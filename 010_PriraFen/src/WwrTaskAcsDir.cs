/*
 * Wraps a COM task interface that has one int setting, fldAccountPlan, beside the Params table and
 * Run. Run takes no arguments, so values reach it only through this property and Params.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0081-B58A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskAcsDir : obsaNex.ITask
  {
    [DispId(4)]
    int fldAccountPlan
    {
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    [DispId(1000)]
    obsaNex.Table Params
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
      get;
    }
    
    /// <summary>
    /// PreserveSig is not applied, so a failing HRESULT from Run surfaces as a .NET exception
    /// instead of a return code.
    /// </summary>
    [DispId(2000)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Run();
  }
}

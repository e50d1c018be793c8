/*
 * Declares a COM task interface that exposes only the Params table and Run. The runtime forwards
 * both members to the COM object and raises failures as exceptions.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0101-B597-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskApgDelete : obsaNex.ITask
  {
    [DispId(1000)]
    obsaNex.Table Params
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [DispId(2000)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Run();
  }
}

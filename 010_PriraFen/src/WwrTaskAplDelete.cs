/*
 * Declares a COM task interface with only the Params table and Run. Params has no setter, so
 * callers work with the table the COM object returns and cannot supply their own.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("3101B580-0101-B59C-AEB4-0000E80C11B9")]
  public interface WwrTaskAplDelete : obsaNex.ITask
  {
    [DispId(1000)]
    obsaNex.Table Params
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2000)]
    void Run();
  }
}

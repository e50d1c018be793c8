/*
 * Declares a COM task interface with only Params and Run. It uses the same DispIds 1000 and 2000
 * as every task interface shown, so late-bound code can call both members the same way on any of
 * them.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("3101B580-0081-B59C-AEB4-0000E80C11B9")]
  public interface WwrTaskAplDisplayDir : obsaNex.ITask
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

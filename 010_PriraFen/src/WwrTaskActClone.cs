/*
 * Declares a COM task interface with no settings of its own. Callers read the Params table and
 * call Run, and the runtime's wrapper forwards both to the COM object.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0501-B5B5-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskActClone : obsaNex.ITask
  {
    [DispId(1000)]
    obsaNex.Table Params
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(1000)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    [DispId(2000)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Run();
  }
}

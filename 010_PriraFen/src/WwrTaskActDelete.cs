/*
 * Declares a COM task interface whose only setting besides Params is the int fldType, read and
 * written through the runtime's COM call stubs, followed by Run.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0481-B5B5-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskActDelete : obsaNex.ITask
  {
    /// <summary>
    /// fldType uses DispId 7 in each Act interface shown that declares it, so one late-bound id
    /// serves all of them.
    /// </summary>
    [DispId(7)]
    int fldType
    {
      [DispId(7)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(7)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    [DispId(1000)]
    obsaNex.Table Params
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2000)]
    void Run();
  }
}

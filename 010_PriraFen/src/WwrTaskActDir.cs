/*
 * Declares a COM task interface with a default string member fldRwMode and an int fldType, beside
 * the Params table and Run.
 */
namespace PriraFen
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, DefaultMember("fldRwMode"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("3101B580-0381-B5B5-AEB4-0000E80C11B9")]
  public interface WwrTaskActDir : obsaNex.ITask
  {
    /// <summary>
    /// Here fldRwMode comes before fldType, the reverse of WwrTaskActCreate. The declared order,
    /// not the DispId, fixes the vtable slot, so this order must match this interface's own COM
    /// definition.
    /// </summary>
    [DispId(0)]
    string fldRwMode
    {
      [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [DispId(0)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    [DispId(7)]
    int fldType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
      [param: In]
      set;
    }
    
    /// <summary>
    /// Params has only a getter, so callers work with the table the object returns and cannot
    /// replace it.
    /// </summary>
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

/*
 * Declares the COM interface of a task object set through an int fldType and a string fldRwMode,
 * with the Params table and Run.
 */
namespace PriraFen
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// DefaultMember makes fldRwMode the default member for reflection and late-bound managed
  /// callers, which matches its DispId 0.
  /// </summary>
  [ComImport, DefaultMember("fldRwMode"), Guid("3101B580-0401-B5B5-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskActCreate : obsaNex.ITask
  {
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
    
    /// <summary>
    /// DispId 0 is the automation value id. IDispatch clients that read or assign the object
    /// itself, without naming a member, therefore reach fldRwMode.
    /// </summary>
    [DispId(0)]
    string fldRwMode
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(0)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
    
    [DispId(2000)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Run();
  }
}

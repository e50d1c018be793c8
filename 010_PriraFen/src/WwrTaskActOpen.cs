/*
 * Declares the COM interface of a task object with three settings: the default string fldRwMode, a
 * string fldCode and an int fldType. It also has the Params table and Run.
 */
namespace PriraFen
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("3101B580-0101-B5B5-AEB4-0000E80C11B9"), DefaultMember("fldRwMode")]
  public interface WwrTaskActOpen : obsaNex.ITask
  {
    [DispId(0)]
    string fldRwMode
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
      set;
    }
    
    /// <summary>
    /// fldCode is a BSTR string at DispId 5 here, while WwrTaskAcsGrpDet declares a string fldCode
    /// at DispId 3 and WwrTaskApgNewDet an int fldCode at DispId 4. Late-bound code must use each
    /// interface's own id and type.
    /// </summary>
    [DispId(5)]
    string fldCode
    {
      [DispId(5)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
      set;
    }
    
    /// <summary>
    /// Each set goes straight to the COM object through the wrapper, and no value is kept on the
    /// managed side.
    /// </summary>
    [DispId(7)]
    int fldType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
      get;
      [DispId(7)]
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

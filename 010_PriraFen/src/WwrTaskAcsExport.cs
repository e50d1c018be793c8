/*
 * Declares the COM interface of a task object that carries an int fldAccountPlan, a bool fldWithUI
 * and a string fldExportImportPath, plus the Params table and Run. Each property access goes
 * through the runtime's COM wrapper, which converts the argument on that call.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("3101B580-0501-B58A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskAcsExport : obsaNex.ITask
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
    
    [DispId(12)]
    bool fldWithUI
    {
      [DispId(12)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(12)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    /// <summary>
    /// The string crosses COM as a BSTR in both directions, and the marshaler converts between it
    /// and a managed string on each get and set.
    /// </summary>
    [DispId(13)]
    string fldExportImportPath
    {
      [DispId(13)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      // [In] marks the value as passed only to the object, so nothing is copied back to the
      // caller.
      [param: In, MarshalAs(UnmanagedType.BStr)]
      [DispId(13)]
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
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2000)]
    void Run();
  }
}

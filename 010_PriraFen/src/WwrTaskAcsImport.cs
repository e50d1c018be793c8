/*
 * Declares the COM interface of a task object set through a bool fldWithUI, a BSTR string
 * fldExportImportPath and a bool fldImportExtensions, beside the Params table and Run. Unlike the
 * other Acs interfaces shown, it has no fldAccountPlan member.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// The order of the attributes on this declaration has no effect, because the Guid alone
  /// identifies the interface.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("3101B580-0581-B58A-AEB4-0000E80C11B9")]
  public interface WwrTaskAcsImport : obsaNex.ITask
  {
    [DispId(12)]
    bool fldWithUI
    {
      [DispId(12)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [DispId(12)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
      set;
    }
    
    [DispId(13)]
    string fldExportImportPath
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(13)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// DispId 15 follows 12 and 13, which name the members this interface shares with
    /// WwrTaskAcsExport and keep the same meaning there.
    /// </summary>
    [DispId(15)]
    bool fldImportExtensions
    {
      [DispId(15)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(15)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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

/*
 * Declares the COM interface of another task object with the same Params and Run pattern, adding
 * two int settings and two bool settings. Because the interface is dual, a vtable caller and an
 * IDispatch caller using the DispIds reach the same object and the same members.
 */
namespace PriraFen
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// In a ComImport interface, the order of the members sets the vtable slots. Reordering or
  /// inserting members here without the same change on the COM side would send calls to the wrong
  /// slot.
  /// </summary>
  [ComImport, Guid("3101B580-0401-B58A-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
  public interface WwrTaskAcsDelItem : obsaNex.ITask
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
    
    [DispId(5)]
    int fldUD
    {
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      set;
    }
    
    /// <summary>
    /// By default, bool members cross COM as VARIANT_BOOL, so the marshaler converts between that
    /// and a managed bool on every get and set.
    /// </summary>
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
    
    [DispId(14)]
    bool fldDeleteAccounts
    {
      [DispId(14)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [param: In]
      [DispId(14)]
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
    
    [DispId(2000)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Run();
  }
}

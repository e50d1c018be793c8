/*
 * COM dual interface to a task object exposing the parameter table, Run and a string default
 * member at DispId 0.
 */
namespace PriraFen {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0181-b595-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [DefaultMember("fldRwMode")]
  public interface WwrTaskStaOpenDet: ITask { // 3101B580-0181-B595-AEB4-0000E80C11B9

    /// <summary>
    /// Redeclared with new so this interface's own vtable carries the ITask slots in declaration
    /// order.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    [DispId(0)]
    string fldRwMode { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}

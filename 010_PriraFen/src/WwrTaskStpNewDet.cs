/*
 * COM dual interface to a task object exposing the parameter table, Run and one string property.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0201-b596-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskStpNewDet: ITask { // 3101B580-0201-B596-AEB4-0000E80C11B9

    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    /// <summary>
    /// DispId 4 is also used for fldCode on the other task interfaces, and the value crosses COM as
    /// a BSTR.
    /// </summary>
    [DispId(4)]
    string fldCode { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}

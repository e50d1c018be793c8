/*
 * COM dual interface to a task object with the parameter table, Run, and three extra properties at
 * DispIds 3 to 5.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0201-b595-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskStaNewDet: ITask { // 3101B580-0201-B595-AEB4-0000E80C11B9

    /// <summary>
    /// Params and Run keep DispIds 1000 and 2000, apart from the property ids, so the added
    /// properties do not collide with them.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    [DispId(3)]
    bool fldSync { [DispId(3)] get; [DispId(3)] [param: In] set; }

    /// <summary>
    /// The string crosses COM as a BSTR in both directions.
    /// </summary>
    [DispId(4)]
    string fldCode { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(5)]
    bool fldIsHideNewCreate { [DispId(5)] get; [DispId(5)] [param: In] set; }
  }
}

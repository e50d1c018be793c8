/*
 * COM dual interface to a task object with the parameter table, Run, a default string property and
 * a second string property.
 */
namespace PriraFen {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0181-b596-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [DefaultMember("fldRwMode")]
  public interface WwrTaskStpOpenDet: ITask { // 3101B580-0181-B596-AEB4-0000E80C11B9

    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    /// <summary>
    /// DispId 0 matches the DefaultMember attribute, making this the value late-bound callers get
    /// when they read the object.
    /// </summary>
    [DispId(0)]
    string fldRwMode { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Both string properties are marshalled as BSTRs in each direction.
    /// </summary>
    [DispId(4)]
    string fldCode { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}

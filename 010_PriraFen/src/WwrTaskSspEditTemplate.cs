/*
 * COM dual interface to a task object offering its parameter table, Run, and a string property
 * that is also the default member.
 */
namespace PriraFen {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0501-b5be-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [DefaultMember("fldRwMode")]
  public interface WwrTaskSspEditTemplate: ITask { // 3101B580-0501-B5BE-AEB4-0000E80C11B9

    /// <summary>
    /// Declaration order sets the vtable slots, so inserting or reordering members breaks
    /// early-bound calls into the COM object.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    [DispId(0)]
    string fldRwMode { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }
}

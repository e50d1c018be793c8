/*
 * COM dual interface to a task object exposing only its parameter table and Run.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0301-b5ad-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskUntDisplayDir: ITask { // 3101B580-0301-B5AD-AEB4-0000E80C11B9

    /// <summary>
    /// Run is redeclared with new so it gets a slot in this interface's own vtable.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();
  }
}

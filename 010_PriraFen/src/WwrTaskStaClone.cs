/*
 * COM dual interface to a task object whose only members are the inherited parameter table and
 * Run, redeclared under DispIds 1000 and 2000.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0301-b595-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskStaClone: ITask { // 3101B580-0301-B595-AEB4-0000E80C11B9

    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();
  }
}

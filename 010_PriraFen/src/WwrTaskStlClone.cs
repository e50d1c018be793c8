/*
 * COM dual interface to a task object whose only members are the redeclared parameter table and
 * Run.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0301-b594-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskStlClone: ITask { // 3101B580-0301-B594-AEB4-0000E80C11B9

    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();
  }
}

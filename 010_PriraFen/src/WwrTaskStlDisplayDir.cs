/*
 * COM dual interface to a task object exposing just the parameter table and Run under fixed
 * DispIds.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0081-b594-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskStlDisplayDir: ITask { // 3101B580-0081-B594-AEB4-0000E80C11B9

    /// <summary>
    /// Params returns a COM interface pointer, marshalled as a Table.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();
  }
}

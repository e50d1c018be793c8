/*
 * COM dual interface to an external task object, exposing its parameter table, a Run call and one
 * boolean flag.
 */
namespace PriraFen {
  using System;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0381-b5be-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface WwrTaskSspDir: ITask { // 3101B580-0381-B5BE-AEB4-0000E80C11B9

    /// <summary>
    /// Redeclared with new because COM interop does not place inherited ITask members into this
    /// interface's vtable.
    /// </summary>
    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    [DispId(6)]
    bool fldIsSales { [DispId(6)] get; [DispId(6)] [param: In] set; }
  }
}

/*
 * COM dual interface to a task object with a parameter table, Run and two properties, reachable
 * both through the vtable and by DispId.
 */
namespace PriraFen {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  using obsaNex;

  [ComImport]
  [Guid("3101b580-0481-b5be-aeb4-0000e80c11b9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [DefaultMember("fldRwMode")]
  public interface WwrTaskSspEditInvoice: ITask { // 3101B580-0481-B5BE-AEB4-0000E80C11B9

    [DispId(1000)]
    new Table Params { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(2000)]
    new void Run();

    /// <summary>
    /// DispId 0 is the COM default-value member and matches the DefaultMember attribute, so
    /// late-bound callers reading the object's value get this string as a BSTR.
    /// </summary>
    [DispId(0)]
    string fldRwMode { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(6)]
    bool fldIsSales { [DispId(6)] get; [DispId(6)] [param: In] set; }
  }
}

/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params, Run and one
 * string, fldRwMode, which DispId 0 makes the dispatch default value.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3101B580-0181-B5AB-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("fldRwMode")]
    public interface WwrTaskPrjOpenDet : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// The string travels as a BSTR, and the setter's In attribute marks the value as passed
        /// only into the component.
        /// </summary>
        [DispId(0)]
        string fldRwMode { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }
    }
}

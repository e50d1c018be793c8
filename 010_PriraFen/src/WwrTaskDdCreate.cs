/*
 * Declares a COM-imported task interface with the parameter table, Run, and four typed fields: a
 * default string and two integers plus a second string. The runtime's COM interop layer implements
 * every accessor, and the vtable follows declaration order, so new members must go at the end.
 */
namespace PriraFen {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0181-B58B-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDdCreate : ITask {

        [DispId(1000)]
        Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        /// DispId 0 with DefaultMember makes fldRwMode the default dispatch value; it travels as a
        /// BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain 32-bit integer under DispId 3, passed by value without a marshaling attribute.
        /// </summary>
        [DispId(3)]
        int fldDocTypeUD {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        /// <summary>
        /// String field under DispId 6, marshaled as a BSTR for both get and set.
        /// </summary>
        [DispId(6)]
        string fldArtCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Integer field under DispId 8; the gap in DispIds between fields is kept as declared.
        /// </summary>
        [DispId(8)]
        int fldDacCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            set;
        }
    }
}

/*
 * Declares a COM dispatch interface through which managed code reads a path property and calls two
 * dispatch methods of an external component, bound by DispId; the TypeIdentifier attribute matches
 * this local declaration to that component's type by its GUID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.FibuSDK
{
    [ComImport]
    [Guid("C0ECC25D-B40F-4AD3-9971-B96F4F5A8291")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface EBanking
    {
        /// <summary>
        /// Read-only property whose getter carries the same DispId 3, so reads go to that dispatch
        /// member.
        /// </summary>
        [DispId(3)]
        string PoolPfad
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PoolnamenErstellen([MarshalAs(UnmanagedType.BStr)] string DateiName, int Typ, int SequenzNummer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int SequenzNummerErstellen(int SequenzBasis);
    }
}

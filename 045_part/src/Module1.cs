/*
 * Declares native entry points from Win32, the shell, the C runtime and MFC, and implements in
 * managed code the small handlers used by a document, a main frame, a list view, an edit view, a
 * tax-list dialog, an about dialog and two form dialogs. Most managed methods take the native
 * object as a self pointer and either forward to an extern or send a Win32 message through
 * SendMessageA to a control's m_hWnd, using the return value as the answer. The form-sheet helpers
 * form one chain: MwstLoadNamedMandateSheet checks that a file is readable and loads it through
 * yv, which then calls ys with 0 for four positions via yt, while MwstSaveMandateSheet calls ys
 * with 1 via yu before writing. yk drives that chain: it loads, runs one of four modes, and saves
 * when the application's abort flag is set. The object factories share one pattern: allocate with
 * @new, construct only if the block is non-null, and free the block through sd before rethrowing
 * if construction throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
#pragma warning disable 109

internal partial class Module1 {
    /// <summary>
    /// SendMessageA backs the list box, list view, edit and folder-browser helpers further down;
    /// the message code goes in p1, wParam in p2 as UInt32 and lParam in p3 as Int32, and the Int32
    /// result carries each message's answer, such as -1 for LB_ERR. Because every import here sets
    /// SetLastError = true, Marshal.GetLastWin32Error returns the error code right after a call.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 SendMessageA(HWND__* p0, UInt32 p1, UInt32 p2, Int32 p3);

    /// <summary>
    /// Declarations that use CallingConvention.ThisCall pass the native object in p0, which
    /// receives the this pointer, so p0 must point at a live object of the stated type. Here the
    /// bool result is marshalled as one byte (U1). MwstSaveMandateSheet writes nothing when this
    /// returns true for the filename object.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe extern internal static bool aeb(ATL.al* p0);

    /// <summary>
    /// Writes the ANSI file-system path for the item ID list in p0 into the buffer at p1, which
    /// must hold at least MAX_PATH (260) characters including the terminator. Returns nonzero on
    /// success and zero when the item is not a file-system object.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 SHGetPathFromIDListA(_ITEMIDLIST* p0, SByte* p1);

    /// <summary>
    /// Shows the shell's folder picker described by p0 and returns an item ID list, or null when
    /// the user cancels. A callback shaped like BrowseCallbackProc2 can preselect a folder when the
    /// dialog initializes.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static _ITEMIDLIST* SHBrowseForFolderA(_browseinfoA* p0);

    /// <summary>
    /// Copies bytes up to and including the terminator with no length check, so the destination
    /// must be able to hold the whole source string plus its terminating zero.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* strcpy(SByte* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aec(ATL.al* p0);

    /// <summary>
    /// Takes the string object as p0 and returns an SByte* to its characters. Below it supplies the
    /// path text given to _access, abd and abe.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aed(ATL.al* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aee(ATL.al* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aef(ATL.al* p0, Int32 p1);

    /// <summary>
    /// When p3 is -1 the source is treated as null-terminated and the terminator is counted in the
    /// result. When p5 is 0 nothing is written and the return value is the required buffer size in
    /// characters.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 MultiByteToWideChar(UInt32 p0, UInt32 p1, SByte* p2, Int32 p3, Char* p4, Int32 p5);

    /// <summary>
    /// Stores an IShellFolder pointer for the desktop in *p0 and returns an HRESULT; the interface
    /// must be released by the caller when done.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 SHGetDesktopFolder(IShellFolder** p0);

    /// <summary>
    /// Fills p2 bytes at p0 with p1 converted to an unsigned char and returns p0.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void* memset(void* p0, Int32 p1, UInt32 p2);

    /// <summary>
    /// Stores the shell's IMalloc in *p0. Item ID lists returned by SHBrowseForFolderA are released
    /// through this allocator.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 SHGetMalloc(IMalloc** p0);

    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aeg(void* p0, UInt32 p1);

    /// <summary>
    /// Sized delete: p1 is the byte count of the block. tx frees the mandate object through this
    /// overload with 0x26A (618) bytes, and that number has to match the size the object was
    /// allocated with.
    /// </summary>
    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void delete(void* p0, UInt32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aeh(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aei(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aej(CException* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aek(CDocument* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ael(CDocument* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CDocument* aem(CDocument* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CRuntimeClass* aen();

    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void delete(void* p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name. p0 is the byte count, and
    /// each factory below checks the result for null before running a constructor on it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void* @new(UInt32 p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aeo(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aep(BuchData* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aeq(Konto* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static UInt16 aer(Konto* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aes(Tax* p0, Single p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Single aet(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aeu(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aev(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* aew(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aex(Tax* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aey(Buch* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aez(Konto* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* afa(ATL.am* p0, ATL.am* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* afb(ATL.am* p0, ATL.am* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* afc(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* afd(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afe(ATL.am* p0, SByte* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aff(ATL.am* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte afg(ATL.al* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte afh(ATL.al* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afi(ATL.am* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.IAtlStringMgr* afj(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aei(ATL.am* p0, ATL.IAtlStringMgr* p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afk(ATL.al* p0, SByte* p1, Int32 p2, SByte* p3, Int32 p4);

    /// <summary>
    /// Extern overload that takes the dialog template as an SByte*; the managed ti overload further
    /// down forwards numeric template IDs into it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static int ti(CDialog* p0, SByte* p1, CWnd* p2);

    /// <summary>
    /// A nonzero p1 enables the window and zero disables it. The return value is nonzero when the
    /// window was disabled before the call, not a success flag. tj and tk wrap the two cases.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 EnableWindow(HWND__* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afl(CWnd* p0, Int32 p1, tagDRAWITEMSTRUCT* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afm(BFile* p0);

    /// <summary>
    /// Compares two ANSI strings ignoring case and returns 0 when they are equal, a negative value
    /// when p0 sorts first and a positive value otherwise.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 _stricmp(SByte* p0, SByte* p1);

    /// <summary>
    /// Maps a window handle to its CWnd object. tb and tc compare its result with afq's result for
    /// the focused window, so the comparison depends on both returning the same object pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWnd* afn(HWND__* p0);

    /// <summary>
    /// Returns the window that has keyboard focus in the calling thread's message queue, or null
    /// when none does.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HWND__* GetFocus();

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 InvalidateRect(HWND__* p0, tagRECT* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWnd* afo(CWnd* p0);

    /// <summary>
    /// Called with self and the control IDs 1022 and 1023 to reach the two list boxes of the
    /// tax-list dialog; the result is cast to CListBox* and its m_hWnd used for messages.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWnd* afq(CWnd* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* strchr(SByte* p0, Int32 p1);

    /// <summary>
    /// p3 is the buffer size in characters including the terminator. The return value is the number
    /// of characters copied, not counting the terminator, and 0 when the string resource does not
    /// exist.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 LoadStringA(HINSTANCE__* p0, UInt32 p1, SByte* p2, Int32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afr(CWnd* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afs(CWnd* p0, ATL.am* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aft(CDialog* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afu(CDialog* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* FloatToAscii(Double p0, SByte* p1);

    /// <summary>
    /// When the source is p2 characters or longer, no terminator is written, so the caller has to
    /// terminate the buffer itself in that case.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* strncpy(SByte* p0, SByte* p1, UInt32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CDialog* afv(CDialog* p0, UInt32 p1, CWnd* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afw(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* afx(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afy(BRecord* p0);

    /// <summary>
    /// Raises an MFC exception and does not return to the caller normally.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void AfxThrowInvalidArgException();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afz(CStringArray* p0, Int32 p1, ATL.am* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aga(Konto* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agb(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Single agc(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agd(CStringArray* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CStringArray* age(CStringArray* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HINSTANCE__* SfbGetResourceHandle();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* agf(MandateFiles* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Konto* agg(Konto* p0, Mandate* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Tax* agh(Tax* p0, Mandate* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agi(Mandate* p0, Int16 p1, Int16 p2, Int32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agj(Tax* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agk(CDialog* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agl(CDialog* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agm(BRecord* p0, BFile* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* agn(MandateFiles* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ago(BFile* p0, SByte* p1, Int32 p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agp(BFile* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static BFile* agq(BFile* p0, Mandate* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agr(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ags(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agt(Konto* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agu(BRecord* p0, Int32 p1);

    /// <summary>
    /// Source of m_pCurrentWinApp for AfxGetApp and for the handlers below that cast the current
    /// application to CTheApp*.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 AfxMessageBox(SByte* p0, UInt32 p1, UInt32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agv(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 strcmp(SByte* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agw(BRecord* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Buch* agx(Buch* p0, Mandate* p1);

    /// <summary>
    /// The argument must be EOF or fit in unsigned char, so a negative SByte has to be converted to
    /// its unsigned value before it is passed.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static Int32 isdigit(Int32 p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aei(ATL.am* p0, ATL.am* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void agy(CStdioFile* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 agz(CStdioFile* p0, ATL.am* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aha(CStdioFile* p0, SByte* p1, UInt32 p2, CFileException* p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ahb(CStdioFile* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CStdioFile* ahc(CStdioFile* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* ahd(ATL.am* p0, ATL.am* p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Mandate* ahe();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* ahf(MandateFiles* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahg(ATL.am* p0, UInt32 p1);

    /// <summary>
    /// Copies p2 bytes from p1 to p0. The two regions must not overlap.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void* memcpy(void* p0, void* p1, UInt32 p2);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahh(SByte* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* ahd(ATL.am* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aei(ATL.am* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ahi(Tax* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* ahj(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahk(CWnd* p0);

    /// <summary>
    /// Frees a device context made by CreateCompatibleDC; any objects selected into it should be
    /// selected out first.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 DeleteDC(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahl(CPrintDialog* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CPrintDialog* ahm(CPrintDialog* p0, Int32 p1, UInt32 p2, CWnd* p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ahn(CStringArray* p0, Int32 p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aho(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWinThread* AfxGetThread();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* ahp(CListCtrl* p0, ATL.am* p1, Int32 p2, Int32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* ahq(ATL.al* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahr(SByte* p0, Int32 p1, Int32 p2, HWND__* p3, SByte* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aff(ATL.am* p0, SByte p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 DispatchMessageA(tagMSG* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 TranslateMessage(tagMSG* p0);

    /// <summary>
    /// Returns 0 when WM_QUIT is retrieved, -1 on error and another nonzero value otherwise, so a
    /// loop that only tests for nonzero keeps running after an error.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetMessageA(tagMSG* p0, HWND__* p1, UInt32 p2, UInt32 p3);

    /// <summary>
    /// Unlike GetMessageA it returns at once; p4 decides whether the message is removed from the
    /// queue.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 PeekMessageA(tagMSG* p0, HWND__* p1, UInt32 p2, UInt32 p3, UInt32 p4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahs(CWinApp* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aht(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahu(Mandate* p0, Int32* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe extern internal static bool ahv(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahw(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static SByte* ahx(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ahy(Mandate* p0, SByte* p1, Int32 p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 FindClose(void* p0);

    /// <summary>
    /// Returns zero when there are no more matches, with ERROR_NO_MORE_FILES as the last error. The
    /// handle from FindFirstFileA has to be passed to FindClose either way.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

    /// <summary>
    /// Returns INVALID_FILE_ATTRIBUTES (0xFFFFFFFF) when the path cannot be queried, so that value
    /// must be checked before its bits are tested.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static UInt32 GetFileAttributesA(SByte* p0);

    /// <summary>
    /// Returns INVALID_HANDLE_VALUE (a pointer whose value is -1), not null, when nothing matches.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void* FindFirstFileA(SByte* p0, _WIN32_FIND_DATAA* p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe extern internal static bool ahz(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 IsWindow(HWND__* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aia(CFrameWnd* p0, CView* p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aib(CWnd* p0, Int32 p1);

    /// <summary>
    /// Writes and returns 32-bit values; SetWindowLongA returns the previous value, and zero can
    /// mean either failure or a previous value of zero.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 SetWindowLongA(HWND__* p0, Int32 p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetWindowLongA(HWND__* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 Rectangle(HDC__* p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aic(CGdiObject* p0, void* p1);

    /// <summary>
    /// The bitmap matches the format of the DC in p0. Passing a fresh memory DC gives a monochrome
    /// bitmap, so p0 is normally a window or screen DC.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HBITMAP__* CreateCompatibleBitmap(HDC__* p0, Int32 p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aid(CDC* p0, Int32 p1, Int32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CPoint* aie(CDC* p0, CPoint* p1, Int32 p2, Int32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CGdiObject* aif(CDC* p0, Int32 p1);

    /// <summary>
    /// Copies a p3 by p4 block from the source DC p5 at (p6, p7) to p0 at (p1, p2); p8 is the
    /// raster-operation code.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 BitBlt(HDC__* p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4, HDC__* p5, Int32 p6, Int32 p7, UInt32 p8);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CGdiObject* aig(HDC__* p0, void* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aih(CDC* p0, HDC__* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HDC__* CreateCompatibleDC(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aii(CDC* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CDC* aij(CDC* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aik(CClientDC* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CClientDC* ail(CClientDC* p0, CWnd* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetClientRect(HWND__* p0, tagRECT* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aim(CWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static Int16 GetKeyState(Int32 p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 PtInRect(tagRECT* p0, tagPOINT p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ain(CWnd* p0, tagRECT* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetWindowRect(HWND__* p0, tagRECT* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aio(CWnd* p0);

    /// <summary>
    /// Stops the timer identified by the window and the ID p1; ub passes 1.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 KillTimer(HWND__* p0, UInt32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aip(CGdiObject* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aiq(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static void air();

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void AfxEnableControlContainer(COccManager* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* ReadSesamString(ATL.am* p0, SByte* p1, SByte* p2, SByte* p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ais(CWinApp* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CView* ait(CFrameWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aiu(CWnd* p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4, Int32 p5);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static Int32 GetSystemMetrics(Int32 p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aiv(CWinApp* p0, CCommandLineInfo* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aiw(CWinApp* p0, CCommandLineInfo* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aix(CCommandLineInfo* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CCommandLineInfo* aiy(CCommandLineInfo* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aiz(CWinApp* p0, CDocTemplate* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CSingleDocTemplate* aja(CSingleDocTemplate* p0, UInt32 p1, CRuntimeClass* p2, CRuntimeClass* p3, CRuntimeClass* p4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajb(CWinApp* p0, UInt32 p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static void ajc();

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static Int32 AfxOleInit();

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajd(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aje(ATL.am* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajf(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Mandate* ajg(Mandate* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajh(CWinApp* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWinApp* aji(CWinApp* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajj(ATL.am* p0, SByte p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.am* aff(ATL.am* p0, ATL.al* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 CopyFileA(SByte* p0, SByte* p1, Int32 p2);

    /// <summary>
    /// Returns 0 when the path exists with the requested access and -1 otherwise. Mode 0 tests
    /// existence, 2 write, 4 read and 6 both; MwstLoadNamedMandateSheet uses 4.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 _access(SByte* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajk(Mandate* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajl(MIniSetHelper* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    [return: MarshalAs(UnmanagedType.U1)]
    extern internal static bool ajm();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajn(CWnd* p0, SByte* p1, SByte* p2, UInt32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajo(MIniSetHelper* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe extern internal static bool ajp(Mandate* p0, MandateExclusiveLockType p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetTextExtentPoint32A(HDC__* p0, SByte* p1, Int32 p2, tagSIZE* p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajq(CToolBar* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajr(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 ajs(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajt(CFrameWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aju(MIniSetHelper* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static MIniSetHelper* ajv(MIniSetHelper* p0, Mandate* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajw(CStatusBar* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CStatusBar* ajx(CStatusBar* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ajy(CToolBar* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CToolBar* ajz(CToolBar* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void aka(CFrameWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CFrameWnd* akb(CFrameWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CRuntimeClass* akc();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akd(ATL.al* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static UInt32 GetModuleFileNameA(HINSTANCE__* p0, SByte* p1, UInt32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void ake(CWnd* p0);

    /// <summary>
    /// Returns 0 when the text starts with no digits, which cannot be told apart from a literal
    /// "0".
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 atoi(SByte* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void afz(CStringArray* p0, Int32 p1, SByte* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akf(CCmdTarget* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static UInt32 strlen(SByte* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akg(CCmdTarget* p0);

    /// <summary>
    /// Attaches the dialog control with ID p1 to the CWnd object p2 on the first exchange and
    /// checks the attachment on later ones; xr and ye bind their forms through it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void DDX_Control(CDataExchange* p0, Int32 p1, CWnd* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CWnd* akh(CWnd* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 aki(CWnd* p0, _GUID* p1, SByte* p2, UInt32 p3, tagRECT* p4, CWnd* p5, UInt32 p6, CFile* p7, Int32 p8, Char* p9);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 afe(ATL.am* p0, SByte p1, Int32 p2);

    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static ATL.CAtlComModule* akj(ATL.CAtlComModule* p0);

    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akk(ATL.CAtlComModule* p0);

    [MethodImpl((MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akl(ATL.CAtlComModule* p0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void free(void* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 akm(CListCtrl* p0, Int32 p1, UInt32 p2, UInt32 p3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 akn(CView* p0, tagCREATESTRUCTA* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 UpdateWindow(HWND__* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CRuntimeClass* ako();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akp(CCtrlView* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CCtrlView* akq(CCtrlView* p0, SByte* p1, UInt32 p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akt(CWnd* p0, Int32 p1, UInt16 p2, void* p3);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CRuntimeClass* aku();

    /// <summary>
    /// Pass null as p0 to load one of the predefined system cursors.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HICON__* LoadCursorA(HINSTANCE__* p0, SByte* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HICON__* SetCursor(HICON__* p0);

    /// <summary>
    /// Printing runs StartDocA, then StartPage and EndPage once per page, then EndDoc, all on the
    /// same printer DC.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 EndDoc(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 EndPage(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 StartPage(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 GetDeviceCaps(HDC__* p0, Int32 p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 StartDocA(HDC__* p0, _DOCINFOA* p1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CDC* akv(HDC__* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

    /// <summary>
    /// p1 is the destination size in characters including the terminator. The call fails rather
    /// than writes past it when the source does not fit.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static Int32 strcpy_s(SByte* p0, UInt32 p1, SByte* p2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static void akw(CEditView* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CEditView* akx(CEditView* p0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    unsafe extern internal static CRuntimeClass* aky();

    /// <summary>
    /// Suspends the calling thread for p0 milliseconds; on a UI thread no messages are processed
    /// meanwhile.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static void Sleep(UInt32 p0);

    /// <summary>
    /// Ends the process at once, without running normal cleanup.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, BestFitMapping = false, SetLastError = true)]
    [MethodImpl((MethodImplOptions.Unmanaged))]
    [SuppressUnmanagedCodeSecurity()]
    extern internal static void abort();

    /// <summary>
    /// Folder-dialog callback. uMsg 1 is BFFM_INITIALIZED, sent once after the dialog has been
    /// created; every message, including that one, gets 0 as the result.
    /// </summary>
    unsafe internal static Int32 BrowseCallbackProc2(HWND__* hwnd, UInt32 uMsg, Int32 lParam, Int32 lpData) {
        if (uMsg == 1)
        {
            // 0x466 is BFFM_SETSELECTIONA. wParam 1 (TRUE) says lParam is a path string, not an ID
            // list, so lpData must hold the address of a null-terminated ANSI path, passed here as
            // a 32-bit Int32.
            SendMessageA(hwnd, 0x466u, 1, lpData);
        }
        return 0;
    }

    unsafe internal static CObject* qr() {
        CTheDoc* ret_val = (CTheDoc*)@new(0xD8);
        try {
            // When @new returns null no constructor runs and null is returned. Otherwise qx
            // initializes the block and its result is handed back as the CObject*.
            return (CObject*)((ret_val != null) ? qx(ret_val) : null);
        } catch {
            // If qx throws, the raw block is freed through sd, the unsized delete, before the
            // exception is rethrown, so a failed construction does not leave the 216 bytes
            // allocated.
            ___CxxCallUnwindDelDtor((delegate*<void*, void>)&sd, ret_val);
            throw;
        }
    }

    /// <summary>
    /// Returns the runtime-class record that aen provides, without touching any instance.
    /// </summary>
    unsafe internal static CRuntimeClass* qs() {
        return aen();
    }

    /// <summary>
    /// self is not used: every CTheDoc gets the same message map from qw.
    /// </summary>
    unsafe internal static AFX_MSGMAP* qv(CTheDoc* self) {
        return qw();
    }

    /// <summary>
    /// Turns aek's Int32 into 1 or 0; for example, an aek result of 7 gives 1 and 0 gives 0.
    /// </summary>
    unsafe internal static Int32 ra(CTheDoc* self) {
        return (aek((CDocument*)self) != 0) ? 1 : 0;
    }

    /// <summary>
    /// Empty: the archive is neither read nor written, so serialising a CTheDoc leaves both the
    /// document and the archive unchanged.
    /// </summary>
    unsafe internal static void rb(CTheDoc* self, CArchive* ar) {}

    /// <summary>
    /// rc, rd, re, rf, rg and rp have empty bodies; calling them on a document has no effect.
    /// </summary>
    unsafe internal static void rc(CDocument* self) {}

    unsafe internal static void rd(CDocument* self) {}

    unsafe internal static void re(CDocument* self) {}

    unsafe internal static void rf(CDocument* self) {}

    unsafe internal static void rg(CDocument* self) {}

    /// <summary>
    /// Stores bModified in the Int32 at byte offset 0x48 (72) of the native CDocument, the same
    /// slot ri reads. The value is not normalized: rh(doc, 5) followed by ri(doc) gives 5. The
    /// offset must match the native layout.
    /// </summary>
    unsafe internal static void rh(CDocument* self, Int32 bModified) {
        *(Int32*)((Byte*)self + 0x48) = bModified;
    }

    /// <summary>
    /// Reads the flag written by rh from offset 0x48; any nonzero value counts as set.
    /// </summary>
    unsafe internal static Int32 ri(CDocument* self) {
        return *(Int32*)((Byte*)self + 0x48);
    }

    unsafe internal static void rp(CDocument* self) {}

    /// <summary>
    /// Returns the pointer stored at byte offset 8 of the adapter object; the offset must match the
    /// native layout of CDocumentAdapter.
    /// </summary>
    unsafe internal static void* ry(CDocument.CDocumentAdapter* self) {
        return *(void**)((Byte*)self + 0x8);
    }

    /// <summary>
    /// sb and sc have empty bodies and ignore their arguments.
    /// </summary>
    unsafe internal static void sb(CObject* self, CDumpContext* dc) {}

    unsafe internal static void sc(CObject* self) {}

    unsafe internal static void sd(void* self) {
        delete(self);
    }

    /// <summary>
    /// Empty data exchange: no control of the tax-list dialog is bound or validated here.
    /// </summary>
    unsafe internal static void sw(CM_ListTax* self, CDataExchange* pDX) {}

    unsafe internal static AFX_MSGMAP* sx(CM_ListTax* self) {
        return sy();
    }

    /// <summary>
    /// Keeps list box 1023 in step with list box 1022, but only while 1022 has the keyboard focus.
    /// Focus is checked by comparing the CWnd object for the focused handle with the dialog's child
    /// 1022.
    /// </summary>
    unsafe internal static void tb(CM_ListTax* self) {
        if (afn(GetFocus()) == afq((CWnd*)self, 1022))
        {
            // LB_GETCURSEL on 1022 gives the selected index, or -1 when nothing is selected.
            Int32 selected = tm((CListBox*)afq((CWnd*)self, 1022));
            CListBox* listBoxWerte = (CListBox*)afq((CWnd*)self, 1023);
            Int32 found = -1;
            // tn sends LB_GETCOUNT on each pass. An empty list skips the loop, so found stays -1.
            for (Int32 index = 0; index < tn(listBoxWerte); index = index + 1)
            {
                // 0x199 is LB_GETITEMDATA: the search compares each item's data value, not its
                // position, with 1022's selected index. With 1022 at index 2 and data values [5,
                // 2, 7] in 1023, found becomes 1. break keeps the first match.
                if (SendMessageA(listBoxWerte->m_hWnd, 0x199u, (UInt32)index, 0) == selected)
                {
                    found = index;
                    break;
                }
            }
            // 0x186 is LB_SETCURSEL. When no item matched, found is -1, which the cast turns into
            // 0xFFFFFFFF, and that clears the selection in 1023 instead of selecting something.
            SendMessageA(listBoxWerte->m_hWnd, 0x186u, (UInt32)found, 0);
        }
    }

    /// <summary>
    /// The reverse of tb: while list 1023 has the focus, the item data of its selected entry is
    /// used as the index to select in list 1022.
    /// </summary>
    unsafe internal static void tc(CM_ListTax* self) {
        CListBox* listBoxWerte = (CListBox*)afq((CWnd*)self, 1023);
        if (afn(GetFocus()) == listBoxWerte)
        {
            // tm gives 1023's selected position, and LB_GETITEMDATA (0x199) turns it into the data
            // value. With data values [5, 2, 7] and position 1 selected, 1022 selects index 2.
            // With no selection both messages return -1 (LB_ERR), so 1022's selection is cleared.
            UInt32 index = (UInt32)SendMessageA(listBoxWerte->m_hWnd, 0x199u, (UInt32)tm((CListBox*)afq((CWnd*)self, 1023)), 0);
            SendMessageA(afq((CWnd*)self, 1022)->m_hWnd, 0x186u, index, 0);
        }
    }

    /// <summary>
    /// Empty handler; it ignores the dialog and returns.
    /// </summary>
    unsafe internal static void td(CM_ListTax* self) {}

    /// <summary>
    /// Passes the control ID and the draw structure unchanged to afl with the dialog as the window.
    /// </summary>
    unsafe internal static void te(CM_ListTax* self, Int32 nIDCtl, tagDRAWITEMSTRUCT* lpDrawItemStruct) {
        afl((CWnd*)self, nIDCtl, lpDrawItemStruct);
    }

    /// <summary>
    /// Numeric template IDs are passed as an SByte* whose value is the ID truncated to 16 bits, the
    /// MAKEINTRESOURCE form, so an ID of 0x10065 arrives as 0x65. IDs must therefore fit in 16
    /// bits.
    /// </summary>
    unsafe internal static Int32 ti(CDialog* self, UInt32 nIDTemplate, CWnd* pParentWnd) {
        return ti(self, (SByte*)(UInt16)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// tj enables the window and tk disables it; both discard EnableWindow's result, which reports
    /// the previous state.
    /// </summary>
    unsafe internal static void tj(CWnd* self) {
        EnableWindow(self->m_hWnd, 1);
    }

    unsafe internal static void tk(CWnd* self) {
        EnableWindow(self->m_hWnd, 0);
    }

    /// <summary>
    /// tl and to have empty bodies; the archive and the exchange object are ignored.
    /// </summary>
    unsafe internal static void tl(CObject* self, CArchive* ar) {}

    /// <summary>
    /// 0x188 is LB_GETCURSEL; it returns -1 (LB_ERR) when no item is selected.
    /// </summary>
    unsafe internal static Int32 tm(CListBox* self) {
        return SendMessageA(self->m_hWnd, 0x188u, 0, 0);
    }

    /// <summary>
    /// 0x18B is LB_GETCOUNT; it returns the item count, or -1 (LB_ERR) on error.
    /// </summary>
    unsafe internal static Int32 tn(CListBox* self) {
        return SendMessageA(self->m_hWnd, 0x18Bu, 0, 0);
    }

    unsafe internal static void to(CWnd* self, CDataExchange* pDX) {}

    /// <summary>
    /// Reads the current application from the module state. The handlers below cast this pointer to
    /// CTheApp*, so the running application has to be a CTheApp.
    /// </summary>
    unsafe internal static CWinApp* AfxGetApp() {
        return AfxGetModuleState()->m_pCurrentWinApp;
    }

    /// <summary>
    /// self is not used: every CTheApp gets the message map from tq.
    /// </summary>
    unsafe internal static AFX_MSGMAP* tp(CTheApp* self) {
        return tq();
    }

    /// <summary>
    /// Teardown of the mandate. m_mandateDone is set before anything is released, and the method
    /// returns 1 in every case.
    /// </summary>
    unsafe internal static Int32 tx(CTheApp* self) {
        self->m_mandateDone = 1;
        if (self->m_pMandate != null)
        {
            // aiq runs on the live object before its 618 (0x26A) bytes are returned through the
            // sized delete; the reverse order would hand aiq freed memory.
            aiq(self->m_pMandate);
            delete((void*)self->m_pMandate, 0x26Au);
        }
        // Clearing the pointer makes a second call to tx find null and skip both aiq and delete.
        self->m_pMandate = null;
        // ajf is given null and air runs after the mandate has been released, whether or not there
        // was one.
        ajf(null);
        air();
        return 1;
    }

    /// <summary>
    /// Kills timer ID 1 only when CAboutDlg_timerID is nonzero. The ID passed is the constant 1,
    /// not the stored value, so the timer has to have been created with ID 1. aio runs in either
    /// case.
    /// </summary>
    unsafe internal static void ub(CAboutDlg* self) {
        if (self->CAboutDlg_timerID != 0)
        {
            KillTimer(self->m_hWnd, 1u);
        }
        aio((CWnd*)self);
    }

    /// <summary>
    /// Empty data exchange: the about dialog binds no controls here.
    /// </summary>
    unsafe internal static void uc(CAboutDlg* self, CDataExchange* pDX) {}

    /// <summary>
    /// self is not used: every about dialog gets the message map from ue.
    /// </summary>
    unsafe internal static AFX_MSGMAP* ud(CAboutDlg* self) {
        return ue();
    }

    /// <summary>
    /// Marks the mandate as done without releasing it; unlike tx, m_pMandate is left untouched.
    /// </summary>
    unsafe internal static void uu(CTheApp* self) {
        self->m_mandateDone = 1;
    }

    /// <summary>
    /// vs sends LVM_DELETEALLITEMS to m_wndList, then ahn is called on m_allNames with 0 and -1;
    /// the list view and the name array are cleared in that order.
    /// </summary>
    unsafe internal static void vd(CTheApp* self) {
        vs(self->m_wndList);
        ahn(&(self->m_allNames), 0, -1);
    }

    /// <summary>
    /// Returns the constant 5000 for every application object; self is not read.
    /// </summary>
    unsafe internal static UInt32 vh(CWinApp* self) {
        return 5000u;
    }

    /// <summary>
    /// vi always returns null and vj always returns 0, independent of self.
    /// </summary>
    unsafe internal static void* vi(CWinApp* self) {
        return null;
    }

    unsafe internal static UInt32 vj(CWinApp* self) {
        return 0u;
    }

    /// <summary>
    /// vk to vp each return one bit of m_nCmdShow as it is, not as 0 or 1. For m_nCmdShow = 10
    /// (binary 1010), vo gives 2, vm gives 8 and the rest give 0, so callers should test for
    /// nonzero, not for 1.
    /// </summary>
    unsafe internal static Int32 vk(CWinApp* self) {
        return self->m_nCmdShow & 32;
    }

    unsafe internal static Int32 vl(CWinApp* self) {
        return self->m_nCmdShow & 16;
    }

    unsafe internal static Int32 vm(CWinApp* self) {
        return self->m_nCmdShow & 8;
    }

    unsafe internal static Int32 vn(CWinApp* self) {
        return self->m_nCmdShow & 4;
    }

    unsafe internal static Int32 vo(CWinApp* self) {
        return self->m_nCmdShow & 2;
    }

    unsafe internal static Int32 vp(CWinApp* self) {
        return self->m_nCmdShow & 1;
    }

    /// <summary>
    /// 0x1009 is LVM_DELETEALLITEMS; the result is nonzero on success. Columns are kept.
    /// </summary>
    unsafe internal static Int32 vs(CListCtrl* self) {
        return SendMessageA(self->m_hWnd, 0x1009u, 0, 0);
    }

    /// <summary>
    /// With a null pDC, CreateCompatibleDC receives null and makes a memory DC compatible with the
    /// screen. The new handle goes to aih on self, whose result is returned.
    /// </summary>
    unsafe internal static Int32 vt(CDC* self, CDC* pDC) {
        return aih(self, CreateCompatibleDC((pDC != null) ? pDC->m_hDC : null));
    }

    /// <summary>
    /// Empty body; the object is not touched.
    /// </summary>
    unsafe internal static void vv(CObject* self) {}

    unsafe internal static CObject* vz() {
        CMainFrame* ret_val = (CMainFrame*)@new(0x2EC);
        try {
            return (CObject*)((ret_val != null) ? wf(ret_val) : null);
        } catch {
            ___CxxCallUnwindDelDtor((delegate*<void*, void>)&sd, ret_val);
            throw;
        }
    }

    /// <summary>
    /// Returns the runtime-class record from akc; no instance is involved.
    /// </summary>
    unsafe internal static CRuntimeClass* wa() {
        return akc();
    }

    /// <summary>
    /// self is not used: every CMainFrame gets the message map from we.
    /// </summary>
    unsafe internal static AFX_MSGMAP* wd(CMainFrame* self) {
        return we();
    }

    /// <summary>
    /// wy runs before ajt, so ajt sees the frame in the state wy leaves it in.
    /// </summary>
    unsafe internal static void wi(CMainFrame* self) {
        wy(self);
        ajt((CFrameWnd*)self);
    }

    /// <summary>
    /// ajs receives the original style. Only afterwards does the mask 4294934527 (0xFFFF7FFF) clear
    /// bit 0x8000, which in MFC frame styles is FWS_ADDTOTITLE, so a style of 0x00CF8000 becomes
    /// 0x00CF0000. ajs's result is returned unchanged.
    /// </summary>
    unsafe internal static Int32 wj(CMainFrame* self, tagCREATESTRUCTA* cs) {
        Int32 ret_val = ajs((CFrameWnd*)self, cs);
        cs->style = cs->style & 4294934527u;
        return ret_val;
    }

    /// <summary>
    /// wy runs first, then wl, on the same frame.
    /// </summary>
    unsafe internal static void wn(CMainFrame* self) {
        wy(self);
        wl(self);
    }

    /// <summary>
    /// Asks for language 0 through uk only when the current value differs, so repeating the command
    /// makes no extra call. Any value other than 0, such as 2, also leads to uk(app, 0).
    /// </summary>
    unsafe internal static void wt(CMainFrame* self) {
        CTheApp* app = (CTheApp*)AfxGetModuleState()->m_pCurrentWinApp;
        if (app->m_language != 0)
        {
            uk(app, 0u);
        }
    }

    /// <summary>
    /// Mirror of wt for language 1: uk runs only when m_language is not already 1.
    /// </summary>
    unsafe internal static void wv(CMainFrame* self) {
        CTheApp* app = (CTheApp*)AfxGetModuleState()->m_pCurrentWinApp;
        if (app->m_language != 1)
        {
            uk(app, 1u);
        }
    }

    /// <summary>
    /// xc, xe and xk all hand the command UI object to ws, so the three commands are updated by the
    /// same logic.
    /// </summary>
    unsafe internal static void xc(CMainFrame* self, CCmdUI* pCmdUI) {
        ws(self, pCmdUI);
    }

    unsafe internal static void xe(CMainFrame* self, CCmdUI* pCmdUI) {
        ws(self, pCmdUI);
    }

    /// <summary>
    /// Passes the form to ake as a CWnd and does nothing else.
    /// </summary>
    unsafe internal static void xh(CVCF1* self) {
        ake((CWnd*)self);
    }

    unsafe internal static void xk(CMainFrame* self, CCmdUI* pCmdUI) {
        ws(self, pCmdUI);
    }

    /// <summary>
    /// Returns the frame's m_nIDHelp reinterpreted as UInt32.
    /// </summary>
    unsafe internal static UInt32 xl(CFrameWnd* self) {
        return (UInt32)(self->m_nIDHelp);
    }

    /// <summary>
    /// Forwards to the ANSI CopyFileA. A nonzero bFailIfExists makes the copy fail when the
    /// destination exists, and zero overwrites it; the result is nonzero on success, and the last
    /// Win32 error is kept for Marshal.GetLastWin32Error.
    /// </summary>
    unsafe internal static Int32 CopyFile(SByte* lpExistingFileName, SByte* lpNewFileName, Int32 bFailIfExists) {
        return CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    /// <summary>
    /// Passes text, caption and type unchanged to ajn on the given window and returns its result.
    /// </summary>
    unsafe internal static Int32 xm(CWnd* self, SByte* lpszText, SByte* lpszCaption, UInt32 nType) {
        return ajn(self, lpszText, lpszCaption, nType);
    }

    /// <summary>
    /// Binds control 1036 to m_MwstForm and 1037 to m_WeaForm. Until this exchange has run the two
    /// members are not attached to the controls, so the load and save helpers must come after it.
    /// </summary>
    unsafe internal static void xr(MwstDummy2* self, CDataExchange* pDX) {
        DDX_Control(pDX, 1036, (CWnd*)&(self->m_MwstForm));
        DDX_Control(pDX, 1037, (CWnd*)&(self->m_WeaForm));
    }

    /// <summary>
    /// self is not used: every instance gets the message map from xt.
    /// </summary>
    unsafe internal static AFX_MSGMAP* xs(MwstDummy2* self) {
        return xt();
    }

    /// <summary>
    /// Loads m_MwstForm from filenameMwstForm with filetypeMwst; returns 1 when the file was
    /// readable and loaded, else 0.
    /// </summary>
    unsafe internal static Int32 xu(MwstDummy2* self) {
        return MwstLoadNamedMandateSheet(&(self->filenameMwstForm), &(self->filetypeMwst), &(self->m_MwstForm));
    }

    /// <summary>
    /// Same as xu for m_WeaForm, using filenameWeaForm and filetypeWea.
    /// </summary>
    unsafe internal static Int32 xv(MwstDummy2* self) {
        return MwstLoadNamedMandateSheet(&(self->filenameWeaForm), &(self->filetypeWea), &(self->m_WeaForm));
    }

    /// <summary>
    /// Writes m_MwstForm to the path in filenameFormulaSheet with the type held in filetypeWea;
    /// nothing is written when aeb is true for that filename.
    /// </summary>
    unsafe internal static void xw(MwstDummy2* self) {
        MwstSaveMandateSheet(&(self->filenameFormulaSheet), &(self->filetypeWea), &(self->m_MwstForm));
    }

    /// <summary>
    /// Binds control 1000 to m_ExeMwstForm, which yi loads and yj saves.
    /// </summary>
    unsafe internal static void ye(MwstFormulaUpdater* self, CDataExchange* pDX) {
        DDX_Control(pDX, 1000, (CWnd*)&(self->m_ExeMwstForm));
    }

    /// <summary>
    /// self is not used: every MwstFormulaUpdater gets the message map from yg.
    /// </summary>
    unsafe internal static AFX_MSGMAP* yf(MwstFormulaUpdater* self) {
        return yg();
    }

    /// <summary>
    /// lpCreateStruct is ignored: akg runs on the dialog, then aim's result is returned as the
    /// creation result.
    /// </summary>
    unsafe internal static Int32 yh(MwstFormulaUpdater* self, tagCREATESTRUCTA* lpCreateStruct) {
        akg((CCmdTarget*)self);
        return aim((CWnd*)self);
    }

    /// <summary>
    /// Run type 0 uses the named loader, which first checks that the file is readable and returns 0
    /// if not. Every other run type goes through MwstLoadMandateSheet. Both use
    /// filenameFormulaSheet, filetypeWea and m_ExeMwstForm.
    /// </summary>
    unsafe internal static Int32 yi(MwstFormulaUpdater* self) {
        if (self->m_runType == 0)
        {
            return MwstLoadNamedMandateSheet(&(self->filenameFormulaSheet), &(self->filetypeWea), &(self->m_ExeMwstForm));
        }
        return MwstLoadMandateSheet(&(self->filenameFormulaSheet), &(self->filetypeWea), &(self->m_ExeMwstForm));
    }

    unsafe internal static void yj(MwstFormulaUpdater* self) {
        MwstSaveMandateSheet(&(self->filenameFormulaSheet), &(self->filetypeWea), &(self->m_ExeMwstForm));
    }

    /// <summary>
    /// Runs the whole update in one call: prepare the dialog, load the sheet, do the work for
    /// m_runType, save when needed, then finish. It returns 1 whether or not the load succeeded.
    /// </summary>
    unsafe internal static Int32 yk(MwstFormulaUpdater* self) {
        CTheApp* app = (CTheApp*)AfxGetModuleState()->m_pCurrentWinApp;
        // afu runs and m_flags is cleared before aib(self, 0), so a run that fails to load leaves
        // m_flags at 0.
        afu((CDialog*)self);
        self->m_flags = 0;
        aib((CWnd*)self, 0);
        // All mode work depends on the load returning nonzero; on failure control goes straight to
        // aft.
        if (yi(self) != 0)
        {
            switch (self->m_runType)
            {
                // Run type 0 clears the application's m_bAbort before yl runs, and yl's result is
                // stored in m_flags.
                case 0:
                {
                    app->m_bAbort = 0;
                    self->m_flags = (int)yl(self);
                    break;
                }
                case 1:
                {
                    // Run types 1 and 2 pass both dates, run type 3 passes only m_beginDate, and
                    // any other value matches no case, so nothing runs.
                    yq(self, self->m_beginDate, self->m_endDate);
                    break;
                }
                case 2:
                {
                    yp(self, self->m_beginDate, self->m_endDate);
                    break;
                }
                case 3:
                {
                    yr(self, self->m_beginDate);
                    break;
                }
            }
            // Saves through yj only when m_bAbort is nonzero after the mode's work. In run type 0
            // it was cleared first, so a save follows only if it became nonzero during yl; for run
            // types 1 to 3 it keeps whatever value it had before yk.
            if (app->m_bAbort != 0)
            {
                yj(self);
            }
        }

        // aft(self, 1) and akf run on every path, including a failed load.
        aft((CDialog*)self, 1);
        akf((CCmdTarget*)self);
        return 1;
    }

    /// <summary>
    /// MwstExtendTaxid and MwstDeleteTaxid have empty bodies; the arrays passed in are left
    /// unchanged.
    /// </summary>
    unsafe internal static void MwstExtendTaxid(CStringArray* _oldidArray, CStringArray* _newidArray, CStringArray* pAllNames) {}

    unsafe internal static void MwstDeleteTaxid(CStringArray* _idArray) {}

    /// <summary>
    /// Applies one enable value to a fixed set of form properties, one setter each. Most setters
    /// receive _enable exactly as given, so 5 is passed on as 5. aab, aad and aal always get 1, and
    /// aan and aar always get 0, whatever _enable is.
    /// </summary>
    unsafe internal static void ys(CVCF1* _mwstform, Int32 _enable) {
        zz(_mwstform, _enable);
        aaa(_mwstform, _enable);
        aak(_mwstform, _enable);
        aab(_mwstform, 1);
        aac(_mwstform, _enable);
        aad(_mwstform, 1);
        aae(_mwstform, _enable);
        aaf(_mwstform, _enable);
        aag(_mwstform, _enable);
        aal(_mwstform, 1);
        aam(_mwstform, _enable);
        aan(_mwstform, 0);
        aao(_mwstform, _enable);
        aap(_mwstform, _enable);
        aaq(_mwstform, _enable);
        aar(_mwstform, 0);
        // aau takes an Int16, so the value is reduced to 0 or 1 first: _enable 5 gives 1 and 0
        // gives 0.
        aau(_mwstform, (Int16)((_enable == 0) ? 0 : 1));
        aav(_mwstform, _enable);
        aaw(_mwstform, _enable);
        aax(_mwstform, _enable);
        // aah gets the inverse: 1 when _enable is 0 and 0 for any nonzero value.
        aah(_mwstform, (_enable == 0) ? 1 : 0);
    }

    /// <summary>
    /// Sets aat to each of 1, 2, 3 and 4 in turn, calling ys with 0 after each, and finishes by
    /// setting aat back to 1. The form is left at 1 whatever value it had before.
    /// </summary>
    unsafe internal static void yt(CVCF1* _mwstform) {
        aat(_mwstform, 1);
        ys(_mwstform, 0);
        aat(_mwstform, 2);
        ys(_mwstform, 0);
        aat(_mwstform, 3);
        ys(_mwstform, 0);
        aat(_mwstform, 4);
        ys(_mwstform, 0);
        aat(_mwstform, 1);
    }

    /// <summary>
    /// Same sequence as yt but calls ys with 1 each time; MwstSaveMandateSheet runs this just
    /// before writing.
    /// </summary>
    unsafe internal static void yu(CVCF1* _mwstform) {
        aat(_mwstform, 1);
        ys(_mwstform, 1);
        aat(_mwstform, 2);
        ys(_mwstform, 1);
        aat(_mwstform, 3);
        ys(_mwstform, 1);
        aat(_mwstform, 4);
        ys(_mwstform, 1);
        aat(_mwstform, 1);
    }

    /// <summary>
    /// abd gets the path text from the filename and a pointer to the file type, then yt calls ys
    /// with 0 for each position.
    /// </summary>
    unsafe internal static void yv(ATL.am* _filename, Int16* _filetype, CVCF1* _mwstform) {
        abd(_mwstform, aed((ATL.al*)_filename), _filetype);
        yt(_mwstform);
    }

    /// <summary>
    /// *_filetype is set to 0 before the file is checked, so it reads 0 even when the file is
    /// unreadable and 0 is returned.
    /// </summary>
    unsafe internal static Int32 MwstLoadNamedMandateSheet(ATL.am* _filename, Int16* _filetype, CVCF1* _mwstform) {
        *_filetype = 0;
        // _access with mode 4 tests for read permission, and 0 means the file can be read. Only
        // then is the sheet loaded and 1 returned.
        if (_access(aed((ATL.al*)_filename), 4) == 0)
        {
            yv(_filename, _filetype, _mwstform);
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Writes nothing when aeb is true for the filename object. Otherwise yu calls ys with 1 for
    /// each position first, and abe receives the file type by value, read from *_filetype just
    /// before the call.
    /// </summary>
    unsafe internal static void MwstSaveMandateSheet(ATL.am* _filename, Int16* _filetype, CVCF1* _mwstform) {
        if (!(aeb((ATL.al*)_filename)))
        {
            yu(_mwstform);
            Int16 filetype = *_filetype;
            abe(_mwstform, aed((ATL.al*)_filename), filetype);
        }
    }

    /// <summary>
    /// Passes the list view to akp as a CCtrlView and does nothing else.
    /// </summary>
    unsafe internal static void zb(CListView* self) {
        akp((CCtrlView*)self);
    }

    unsafe internal static CObject* zc() {
        CTheList* ret_val = (CTheList*)@new(0x98);
        try {
            return (CObject*)((ret_val != null) ? zf(ret_val) : null);
        } catch {
            ___CxxCallUnwindDelDtor((delegate*<void*, void>)&sd, ret_val);
            throw;
        }
    }

    /// <summary>
    /// zd returns the runtime-class record from ako; no instance is involved.
    /// </summary>
    unsafe internal static CRuntimeClass* zd() {
        return ako();
    }

    /// <summary>
    /// self is not used: every CTheList gets the message map from zj.
    /// </summary>
    unsafe internal static AFX_MSGMAP* zi(CTheList* self) {
        return zj();
    }

    /// <summary>
    /// Empty drawing handler: the DC is not used.
    /// </summary>
    unsafe internal static void zk(CTheList* self, CDC* pDC) {}

    /// <summary>
    /// When m_reverse is nonzero, rows and columns are swapped: the text goes to row nSubItem,
    /// column 1, and nItem is ignored. zl(self, 3, 5, s) with m_reverse set calls qm(self, 5, 1, s,
    /// -1), without it qm(self, 3, 5, s, -1).
    /// </summary>
    unsafe internal static void zl(CTheList* self, Int32 nItem, Int32 nSubItem, SByte* strItem) {
        if (self->m_reverse != 0)
        {
            qm((CListCtrlEx*)self, nSubItem, 1, strItem, -1);
        } else
        {
            qm((CListCtrlEx*)self, nItem, nSubItem, strItem, -1);
        }
    }

    /// <summary>
    /// Clears the list completely: vs removes all items, then column 0 is deleted repeatedly with
    /// 0x101C (LVM_DELETECOLUMN) until the message returns 0. Each removal shifts the remaining
    /// columns left, so index 0 is always the next one; three columns take three successful calls
    /// and a fourth that returns 0.
    /// </summary>
    unsafe internal static void zm(CTheList* self) {
        vs((CListCtrl*)self);
        while (SendMessageA(self->m_hWnd, 0x101Cu, 0, 0) != 0)
        {}
        // UpdateWindow repaints the now empty control at once instead of waiting for the next
        // paint message.
        UpdateWindow(self->m_hWnd);
    }

    /// <summary>
    /// Style bit 1 (LVS_REPORT for list views) is added before akn creates the window.
    /// </summary>
    unsafe internal static Int32 zo(CTheList* self, tagCREATESTRUCTA* lpCreateStruct) {
        lpCreateStruct->style = lpCreateStruct->style | 1u;
        Int32 ret_val = -1;
        if (akn((CView*)self, lpCreateStruct) != -1)
        {
            // ret_val starts at -1, and ~(-1) is 0, so the method returns 0 when akn succeeds and
            // -1 when akn returns -1.
            ret_val = ~ret_val;
        }
        return ret_val;
    }

    /// <summary>
    /// zq and zs walk every item index and call akm with it, differing only in the third argument:
    /// 2 in zq and 0 in zs, with 2 as the fourth argument in both. zv is queried again on each
    /// pass.
    /// </summary>
    unsafe internal static void zq(CTheList* self) {
        for (Int32 index = 0; index < zv((CListCtrl*)self); index = index + 1)
        {
            akm((CListCtrl*)self, index, 2u, 2u);
        }
    }

    unsafe internal static void zs(CTheList* self) {
        for (Int32 index = 0; index < zv((CListCtrl*)self); index = index + 1)
        {
            akm((CListCtrl*)self, index, 0u, 2u);
        }
    }

    /// <summary>
    /// 0x1032 is LVM_GETSELECTEDCOUNT; the count is returned as UInt32.
    /// </summary>
    unsafe internal static UInt32 zu(CListCtrl* self) {
        return (UInt32)SendMessageA(self->m_hWnd, 0x1032u, 0, 0);
    }

    /// <summary>
    /// 0x1004 is LVM_GETITEMCOUNT; zq and zs use it as their loop bound.
    /// </summary>
    unsafe internal static Int32 zv(CListCtrl* self) {
        return SendMessageA(self->m_hWnd, 0x1004u, 0, 0);
    }

    /// <summary>
    /// Returns the runtime-class record from aku; no instance is involved.
    /// </summary>
    unsafe internal static CRuntimeClass* zx() {
        return aku();
    }

    /// <summary>
    /// zz and the setters after it each pass the form to aks with a fixed property number, a type
    /// code and the value. The code follows the parameter type: 11 with the Int32 flags, 2 with the
    /// Int16 values of aab and aau, 3 for aat and 8 for the string in aaj.
    /// </summary>
    unsafe internal static void zz(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 14, 11, value);
    }

    unsafe internal static void aaa(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 15, 11, value);
    }

    /// <summary>
    /// Takes an Int16 and passes type code 2; ys calls it with the constant 1.
    /// </summary>
    unsafe internal static void aab(CVCF1* form, Int16 value) {
        aks((CWnd*)form, 16, 2, value);
    }

    unsafe internal static void aac(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 21, 11, value);
    }

    unsafe internal static void aad(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 22, 11, value);
    }

    unsafe internal static void aae(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 24, 11, value);
    }

    unsafe internal static void aaf(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 26, 11, value);
    }

    unsafe internal static void aag(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 27, 11, value);
    }

    unsafe internal static void aah(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 48, 11, value);
    }

    /// <summary>
    /// The only setter taking a string: the SByte* is passed with type code 8, and ys does not call
    /// it.
    /// </summary>
    unsafe internal static void aaj(CVCF1* form, SByte* value) {
        aks((CWnd*)form, 49, 8, value);
    }

    unsafe internal static void aak(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 59, 11, value);
    }

    unsafe internal static void aal(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 63, 11, value);
    }

    unsafe internal static void aam(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 64, 11, value);
    }

    unsafe internal static void aan(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 66, 11, value);
    }

    unsafe internal static void aao(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 67, 11, value);
    }

    unsafe internal static void aap(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 72, 11, value);
    }

    unsafe internal static void aaq(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 96, 11, value);
    }

    unsafe internal static void aar(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 97, 11, value);
    }

    /// <summary>
    /// Selects by number with type code 3. yt and yu call it with 1 to 4 and end with 1.
    /// </summary>
    unsafe internal static void aat(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 106, 3, value);
    }

    /// <summary>
    /// The second Int16 setter with type code 2; ys gives it 0 or 1 only.
    /// </summary>
    unsafe internal static void aau(CVCF1* form, Int16 value) {
        aks((CWnd*)form, 109, 2, value);
    }

    unsafe internal static void aav(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 110, 11, value);
    }

    /// <summary>
    /// Unlike its neighbours it uses property number 1; ys passes it _enable as given.
    /// </summary>
    unsafe internal static void aaw(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 1, 11, value);
    }

    unsafe internal static void aax(CVCF1* form, Int32 value) {
        aks((CWnd*)form, 112, 11, value);
    }

    unsafe internal static CObject* abf() {
        CTheView* ret_val = (CTheView*)@new(0xB8);
        try {
            return (CObject*)((ret_val != null) ? abl(ret_val) : null);
        } catch {
            ___CxxCallUnwindDelDtor((delegate*<void*, void>)&sd, ret_val);
            throw;
        }
    }

    /// <summary>
    /// abg returns the runtime-class record from aky; no instance is involved.
    /// </summary>
    unsafe internal static CRuntimeClass* abg() {
        return aky();
    }

    /// <summary>
    /// self is not used: every CTheView gets the message map from abk.
    /// </summary>
    unsafe internal static AFX_MSGMAP* abj(CTheView* self) {
        return abk();
    }

    /// <summary>
    /// 0xBA is EM_GETLINECOUNT; an empty edit control reports 1 line, not 0.
    /// </summary>
    unsafe internal static Int32 abt(CEdit* self) {
        return SendMessageA(self->m_hWnd, 0xBA, 0, 0);
    }
}

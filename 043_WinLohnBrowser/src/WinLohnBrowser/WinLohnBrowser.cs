/*
 * Declares native entry points: three kernel32 functions for loading a library, resolving an
 * export by name and unloading it, plus the CTreeISAM functions for record files, field
 * descriptions and queues. Opaque IntPtr handles from the creation functions are passed back into
 * the record, field and release calls. Record data moves through unmanaged buffers that callers
 * allocate and hand over as pData. Neither class holds state, so callers keep track of every
 * handle and buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace WinLohnBrowser
{
    internal static class NativeMethods
    {
        /// <summary>
        /// Returns IntPtr.Zero when the library cannot be loaded; otherwise the module handle is
        /// what GetProcAddress and FreeLibrary expect.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// Each successful LoadLibrary raises the module's reference count, so each needs its own
        /// FreeLibrary before the module is actually unloaded.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr hModule);
    }

    /// <summary>
    /// The library name has no extension, so the runtime's probing resolves the file. Every import
    /// uses Cdecl, so the caller cleans the stack. With no MarshalAs given, string arguments go out
    /// as ANSI and bool travels as a four-byte Win32 BOOL.
    /// </summary>
    internal static class ctree
    {
        private const string CTREEDLL = "CTreeISAM";

        // Index/Session-Verbindung
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WL_CreateHandleIndex(string p1, string p2);

        /// <summary>
        /// IntPtr is passed by value, so the caller's variable still holds the old pointer after
        /// release and should be dropped.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_ReleaseHandleIndex(IntPtr handle);

        // Handle auf Datei / Struktur
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WL_CreateHandlePlus(string p1, string p2, bool exclusive = false, int fNum = 1);

        /// <summary>
        /// The C# compiler fills in optional extern parameters at each call site, so a call that
        /// omits them passes false and 1 to the native side.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WL_CreateHandle(string sFileName, bool exclusive = false, int fNum = 1);

        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WL_CreateHandle1(string dbFolder, string sTypeName);

        /// <summary>
        /// Release call for the file handles; as with the index handle, the caller's IntPtr is not
        /// cleared.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_ReleaseHandle(IntPtr handle);

        /// <summary>
        /// A nonzero native BOOL maps to true.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool WL_CheckHandle(IntPtr handle);

        /*
         * Anzahl der Datensätze
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_NbrOfRec(IntPtr handle);

        /*
         * ERster Datensatz vorhanden? Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         * -8 = Satz nicht gefunden
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_FirstRecord(IntPtr handle, IntPtr pData);

        /// <summary>
        /// A scan starts with WL_FirstRecord and repeats this call while it returns 0. No size is
        /// passed, so pData must already hold room for a whole record.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_NextRecord(IntPtr handle, IntPtr pData);

        /// <summary>
        /// Gives a size the caller can allocate before WL_ReReadVRecord or WL_ReWriteVRecord, which
        /// take the buffer size explicitly as bufSiz.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_VRecordLength(IntPtr handle);
        
        /// <summary>
        /// Returns a 16-bit code, unlike the int codes of the fixed-length record calls.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_ReReadVRecord(IntPtr handle,IntPtr pData, int bufSiz);

        /// <summary>
        /// The key goes in as an ANSI string, whereas WL_GetRecord takes the key as a pointer to
        /// bytes the caller builds.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_GetRecord1(IntPtr handle, int idx, string key, IntPtr pData);

        /// <summary>
        /// Works in place on pBuf; only the positions between lRecPosVon and lRecPosBis are passed.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_DecryptBuffer(IntPtr pBuf, int lRecPosVon, int lRecPosBis);

        /// <summary>
        /// Takes a path string and a caller buffer rather than a handle, so no WL_CreateHandle call
        /// is needed first.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool WL_GetMandant(string p1, IntPtr pData);

        /// <summary>
        /// Writes from pData, so the buffer must hold the complete record, typically the one
        /// WL_GetMandant filled.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool WL_ReWriteMandant(string p1, IntPtr pData);

        /*
         * Satz überschreiben, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_ReWriteRecord(IntPtr handle, IntPtr pData);

        /// <summary>
        /// Same shape as WL_ReWriteRecord: pData carries the complete record to store.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WL_AddRecord(IntPtr handle, IntPtr pData);
        
        /*
         * Datensatz mit variabler Länge überschreiben
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_ReWriteVRecord(IntPtr handle,IntPtr pData, int bufSiz);

        // Holen des Datensatzes anhand eines definierten Index (0-Primary 1-2...)
        // Normaler Key
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_GetRecord(IntPtr handle, int idx, IntPtr ptarget, IntPtr pData);
        // >=-Key für Index/Aktuellen Datensatz
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_GetGTERecord(IntPtr handle, int idx, string key, IntPtr pData);
        // >=-Key für Index/Aktuellen Datensatz
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_GetGTERecord1(IntPtr handle, int idx, IntPtr ptarget, IntPtr pData);

        /// <summary>
        /// Takes only the handle and returns nothing, so earlier calls on that handle set which
        /// record is affected, and failure cannot be seen here.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_DeleteRecord(IntPtr handle);

        /*
         * Datensatz mit variabler Länge löschen!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_DeleteVRecord(IntPtr handle);
        
    // DoDa
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WL_CreateDoDa(int size);

        /// <summary>
        /// Each call adds one field description, by type, name, dimension and index, to the
        /// structure from WL_CreateDoDa.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_AddDoDa(IntPtr DODA, string typ, string name, int dimension, int index);

        /// <summary>
        /// numfld tells the native side how many entries of DODA to apply to Table; the short
        /// result is a status code.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern short WL_PutDoDa(IntPtr Table, IntPtr DODA, int numfld);

        /// <summary>
        /// Frees the structure from WL_CreateDoDa after WL_PutDoDa has used it.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WL_ReleaseDoDa(IntPtr DODA);

    // MISC
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool WL_CheckPassword(string pwd, string sTypeName);

        /// <summary>
        /// Reads the eight-byte double that starts offset bytes into pData, so the caller needs no
        /// managed struct layout for it.
        /// </summary>
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern double WL_MarshalDouble(IntPtr pData, int offset);

    //Queue
        /*
         * Queue öffnen. Funktionsrückgabe-Code hat die Bedeutung:
         * -1 = Error
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueOpen(string p1);

        /*
         * Queue schließen, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_Queueclose(int handle);

        /*
         * Queue FIFO Write, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueWrite(int handle, IntPtr pData, int bufSiz);

        /*
         * Queue LIFO Write, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueLIFOWrite(int handle, IntPtr pData, int bufSiz);

        /*
         * Queue FIFO Read, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERFOLG!
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueRead(int handle, IntPtr pData, int bufSiz, int tot);
        
        /*
         * Größe des ersten Queue Eintrages, Funktionsrückgabe-Code hat die Bedeutung:
         * 0 = ERROR keine Nachfrage möglich
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueMlen(int handle, int tot);

        /*
         * Anzahl der Einträge in der Queue, Funktionsrückgabe-Code hat die Bedeutung:
         * -1 = Fehler
         */
        [DllImport(CTREEDLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long WL_QueueCount(int handle);

    }
}

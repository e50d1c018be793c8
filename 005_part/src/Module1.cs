internal partial class Module1 {
    /// <summary>
    /// Returns the table that ake() yields, so the framework dispatches this dialog's messages
    /// through it.
    /// </summary>
    internal static unsafe AFX_MSGMAP* AboutDlgGetMessageMap(CAboutDlg* self) {
        return ake();
    }
    /// <summary>
    /// Copies nCnt pixels from the bitmap at offset 172 onto the dialog window, each at a random
    /// spot and at the same coordinates. It uses a memory DC built from the window DC; the int at
    /// offset 32 is the window handle passed to GetDC, ReleaseDC, KillTimer and other calls. Many
    /// calls in a row build up the picture bit by bit. The width at offset 180 and height at offset
    /// 184 must be positive, because each is the divisor of a rand() modulus.
    /// </summary>
    internal static unsafe void AboutDlgScatterPixels(CAboutDlg* self, int nCnt) {
        CDC* dc = bqq(GetDC(*(int*)((nint)self + 32)));
        HDC__* memDC = CreateCompatibleDC(*(int*)((nint)dc + 4));
        void* bitmap;
        // This is an address inside self, so the null test below never picks the null branch; the
        // bitmap handle is read from offset 4 of that object.
        CGdiObject* bitmapObject = (CGdiObject*)((nint)self + 172);
        if (bitmapObject == null) {
            bitmap = null;
        } else {
            bitmap = (void*)(*(int*)((nint)bitmapObject + 4));
        }
        // The old bitmap is kept so it can be selected back into the memory DC before DeleteDC.
        void* oldBitmap = SelectObject(memDC, bitmap);
        // With nCnt zero or negative no pixel is copied, but the DCs are still created and
        // released.
        if (0 < nCnt) {
            int* width = (int*)((nint)self + 180);
            int* height = (int*)((nint)self + 184);
            int remaining = nCnt;
            // The do-while counts remaining down to zero. Example: with nCnt 80 the body runs
            // exactly 80 times, each time taking px in 0..width-1 and py in 0..height-1.
            do {
                int px = rand() % *width;
                int py = rand() % *height;
                uint color = GetPixel(memDC, px, py);
                SetPixel(*(int*)((nint)dc + 4), px, py, color);
                remaining = remaining - 1;
            } while ((uint)remaining > 0u);
        }
        // The old bitmap goes back into the memory DC before DeleteDC, and the window DC is
        // released with the same handle pair used to get it.
        SelectObject(memDC, oldBitmap);
        DeleteDC(memDC);
        ReleaseDC(*(int*)((nint)self + 32), *(int*)((nint)dc + 4));
    }
    /// <summary>
    /// Every timer tick, whatever its nIDEvent, copies 80 more random pixels and then calls bqf on
    /// the dialog as a window.
    /// </summary>
    internal static unsafe void AboutDlgOnTimer(CAboutDlg* self, uint nIDEvent) {
        AboutDlgScatterPixels(self, 80);
        bqf((CWnd*)self);
    }
    /// <summary>
    /// bqe runs first. The timer with ID 1 and the bitmap object at 172 are torn down only when the
    /// int at offset 168 is non-zero.
    /// </summary>
    internal static unsafe void AboutDlgOnDestroy(CAboutDlg* self) {
        bqe((CWnd*)self);
        if (*(int*)((nint)self + 168) != 0) {
            KillTimer(*(int*)((nint)self + 32), 1u);
            bqs((CGdiObject*)((nint)self + 172));
        }
    }
    /// <summary>
    /// The template ID is cut to 16 bits before being passed to akk.
    /// </summary>
    internal static unsafe int DialogCreate(CDialog* self, uint nIDTemplate, CWnd* pParentWnd) {
        return akk(self, (ushort)nIDTemplate, pParentWnd);
    }
    internal static unsafe void WndGetClientRect(CWnd* self, tagRECT* lpRect) {
        GetClientRect(*(int*)((nint)self + 32), lpRect);
    }
    /// <summary>
    /// Passes every argument straight to CreateFontA and hands the new font handle to bqp together
    /// with this font object; bqp's result is returned.
    /// </summary>
    internal static unsafe int FontCreateFont(CFont* self, int nHeight, int nWidth, int nEscapement, int nOrientation, int nWeight, byte bItalic, byte bUnderline, byte cStrikeOut, byte nCharSet, byte nOutPrecision, byte nClipPrecision, byte nQuality, byte nPitchAndFamily, sbyte* lpszFacename) {
        return bqp((CGdiObject*)self, (void*)CreateFontA(nHeight, nWidth, nEscapement, nOrientation, nWeight, bItalic, bUnderline, cStrikeOut, nCharSet, nOutPrecision, nClipPrecision, nQuality, nPitchAndFamily, lpszFacename));
    }
    /// <summary>
    /// Every path throws. The out-of-memory HRESULT becomes a memory exception, and any other hr,
    /// success codes included, becomes an OLE exception that carries hr, so call it only with a
    /// failure code.
    /// </summary>
    internal static void CheckHResult(int hr) {
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    internal static unsafe void ObjectDestroy(CObject* self) {
    }
    internal static unsafe void ObjectDelete(void* p) {
        delete(p);
    }
    internal static unsafe void ObjectSerialize(CObject* self, CArchive* ar) {
    }
    internal static unsafe void ObjectAssertValid(CObject* self) {
    }
    internal static unsafe void ObjectDump(CObject* self, CDumpContext* dc) {
    }
    internal static unsafe void WndDoDataExchange(CWnd* self, CDataExchange* pDX) {
    }
    internal static unsafe void WndDisable(CWnd* self) {
        EnableWindow(*(int*)((nint)self + 32), 0);
    }
    internal static unsafe void WndEnable(CWnd* self) {
        EnableWindow(*(int*)((nint)self + 32), 1);
    }
    /// <summary>
    /// Writes n as decimal text into str. The buffer holds 5 chars, which leaves room for "255"
    /// plus its terminator, and brl gets -1 after _itoa_s so the string length comes from that
    /// terminator.
    /// </summary>
    internal static unsafe void Byte2Str(byte n, ATL.bb* str) {
        sbyte* buffer;
        buffer = brm((ATL.ba*)str, 5);
        _itoa_s(n, buffer, 5u, 10);
        brl((ATL.ba*)str, -1);
    }
    /// <summary>
    /// Same steps as Byte2Str, but the buffer holds 7 chars, enough for "-32768" plus a terminator.
    /// </summary>
    internal static unsafe void Short2Str(short n, ATL.bb* str) {
        sbyte* buffer;
        buffer = brm((ATL.ba*)str, 7);
        _itoa_s(n, buffer, 7u, 10);
        brl((ATL.ba*)str, -1);
    }
    /// <summary>
    /// Returns 1 and sets *n only for 1 to 3 plain digits whose value is at most 255; empty text,
    /// signs, other chars, or too many digits return 0 and leave *n alone. Leading zeros pass, so
    /// "007" gives 7, but "0007" fails the length check. Example: "300" builds 300, hits the 256
    /// check and returns 0.
    /// </summary>
    internal static unsafe int Str2Byte(ATL.bb* str, byte* n) {
        int i, value, length;
        if (brg((ATL.ba*)str)) {
            return 0;
        }
        if (OnlyDigits(str) == 0) {
            return 0;
        }
        length = brk((ATL.ba*)str);
        if (length > 3) {
            return 0;
        }
        value = 0;
        for (i = 0; i < length; i++) {
            // Each char minus 48 ('0') is the digit's value; OnlyDigits has already ensured every
            // char is in '0'..'9'.
            value = value * 10 + brh((ATL.ba*)str, i) - 48;
        }
        if (value >= 256) {
            return 0;
        }
        *n = (byte)value;
        return 1;
    }
    /// <summary>
    /// Accepts an optional leading '-' or '+' followed only by digits. Without a sign at most 5
    /// chars may appear; with a sign, at most 6. A sign with no digits, or any non-digit after it,
    /// returns 0. *n is written only on success.
    /// </summary>
    internal static unsafe int Str2Short(ATL.bb* str, short* n) {
        int i, value, sign;
        int length;
        if (brg((ATL.ba*)str)) {
            return 0;
        }
        length = brk((ATL.ba*)str);
        // A length above 5 is allowed only when char 0 is a sign ('-' is 45, '+' is 43); otherwise
        // it returns 0.
        if (length > 5 && brh((ATL.ba*)str, 0) != 45 && brh((ATL.ba*)str, 0) != 43) {
            return 0;
        }
        if (length > 6) {
            return 0;
        }
        value = 0;
        sign = 1;
        i = 0;
        if (brh((ATL.ba*)str, 0) == 45) {
            sign = -1;
            i = 1;
        } else if (brh((ATL.ba*)str, 0) == 43) {
            i = 1;
        }
        if (i >= length) {
            return 0;
        }
        while (i < length) {
            sbyte c = brh((ATL.ba*)str, i);
            if (c < 48 || c > 57) {
                return 0;
            }
            value = value * 10 + c - 48;
            i = i + 1;
        }
        // Positive values must be at most 32767 and negative ones may reach 32768. Example:
        // "-32768" builds 32768, which passes the 32769 check, and sign * value gives -32768.
        if (sign == 1 && value >= 32768) {
            return 0;
        }
        if (sign == -1 && value >= 32769) {
            return 0;
        }
        *n = (short)(sign * value);
        return 1;
    }
    /// <summary>
    /// Like Str2Byte, but for up to 5 digits with a limit of 65535. Example: "65535" succeeds,
    /// "65536" returns 0, and *n is left alone on any failure.
    /// </summary>
    internal static unsafe int Str2Word(ATL.bb* str, ushort* n) {
        int i, value, length;
        if (brg((ATL.ba*)str)) {
            return 0;
        }
        if (OnlyDigits(str) == 0) {
            return 0;
        }
        length = brk((ATL.ba*)str);
        if (length > 5) {
            return 0;
        }
        value = 0;
        for (i = 0; i < length; i++) {
            value = value * 10 + brh((ATL.ba*)str, i) - 48;
        }
        if (value >= 65536) {
            return 0;
        }
        *n = (ushort)value;
        return 1;
    }
    /// <summary>
    /// Checks only that the text is non-empty and all digits, then stores the bits of atol's int
    /// result into *n. There is no length or range check here.
    /// </summary>
    internal static unsafe int Str2DWord(ATL.bb* str, uint* n) {
        if (brg((ATL.ba*)str)) {
            return 0;
        }
        if (OnlyDigits(str) == 0) {
            return 0;
        }
        *(int*)n = atol(bqw((ATL.ba*)str));
        return 1;
    }
    /// <summary>
    /// Reads up to 16 chars of '0' and '1', most significant bit first, so "101" gives 5. Empty
    /// text is accepted and gives 0. On a bad char the method returns 0, but *n already holds the
    /// bits read before that char.
    /// </summary>
    internal static unsafe int Str2Bin(ATL.bb* str, ushort* n) {
        int i, length;
        sbyte c;
        length = brk((ATL.ba*)str);
        if (length > 16) {
            return 0;
        }
        *n = 0;
        for (i = 0; i < length; i++) {
            c = brh((ATL.ba*)str, i);
            if (c != 48 && c != 49) {
                return 0;
            }
            *n = (ushort)(*n * 2 + c - 48);
        }
        return 1;
    }
    /// <summary>
    /// This is the 8-bit form of the binary parser above: up to 8 chars, "11111111" gives 255, and
    /// the same partial-value rule on failure applies.
    /// </summary>
    internal static unsafe int Str2Bin(ATL.bb* str, byte* n) {
        int i, length;
        sbyte c;
        length = brk((ATL.ba*)str);
        if (length > 8) {
            return 0;
        }
        *n = 0;
        for (i = 0; i < length; i++) {
            c = brh((ATL.ba*)str, i);
            if (c != 48 && c != 49) {
                return 0;
            }
            *n = (byte)(*n * 2 + c - 48);
        }
        return 1;
    }
    /// <summary>
    /// Returns 1 for empty text, since the loop never runs; otherwise every char must be in
    /// '0'..'9'.
    /// </summary>
    internal static unsafe int OnlyDigits(ATL.bb* str) {
        int i;
        for (i = 0; i < brk((ATL.ba*)str); i++) {
            if (brh((ATL.ba*)str, i) < 48 || brh((ATL.ba*)str, i) > 57) {
                return 0;
            }
        }
        return 1;
    }
    /// <summary>
    /// Allows digits plus '.', '/' and ':'. Only the char set is checked, not the order or the
    /// values, and empty text returns 1.
    /// </summary>
    internal static unsafe int OnlyDateChars(ATL.bb* str) {
        int i;
        for (i = 0; i < brk((ATL.ba*)str); i++) {
            sbyte c = brh((ATL.ba*)str, i);
            if (!(c == 46 || c == 47 || c == 58 || c >= 48 && c <= 57)) {
                return 0;
            }
        }
        return 1;
    }
    /// <summary>
    /// Frees this node's data at offset 0, then frees the rest of the chain. Each following node is
    /// freed before its own 8-byte block is deleted. self itself is not deleted, so the caller
    /// keeps ownership of the head. The recursion goes one level deep per node.
    /// </summary>
    internal static unsafe void KeyBufFree(DDDKeyBuf* self) {
        uint data = *(uint*)self;
        if (data != 0u) {
            delete(data, 1u);
        }
        DDDKeyBuf* next = (DDDKeyBuf*)(*(uint*)((nint)self + 4));
        if (next != null) {
            KeyBufFree(next);
            delete((void*)next, 8u);
        }
    }
    /// <summary>
    /// Walks to the tail node and links pKeyBuf there. pKeyBuf's own next pointer is kept, so a
    /// whole chain can be appended in one call.
    /// </summary>
    internal static unsafe void KeyBufAppend(DDDKeyBuf* self, DDDKeyBuf* pKeyBuf) {
        DDDKeyBuf* next = (DDDKeyBuf*)(*(uint*)((nint)self + 4));
        if (next != null) {
            KeyBufAppend(next, pKeyBuf);
        } else {
            *(int*)((nint)self + 4) = (int)pKeyBuf;
        }
    }
    /// <summary>
    /// Turns trailing '\n', '\r', ' ' and tab chars into zeros, working backward and stopping at
    /// the first other char. A text made only of these chars ends up empty. For an empty sz, p
    /// starts before sz and the loop does not run.
    /// </summary>
    internal static unsafe void TrimString(sbyte* sz) {
        sbyte* p = (sbyte*)((nint)sz + (int)strlen(sz) - 1);
        while ((nuint)p >= (nuint)sz) {
            sbyte c = *p;
            if (c != 10 && c != 13 && c != 32 && c != 9) {
                break;
            }
            *p = 0;
            p = p - 1;
        }
    }
    /// <summary>
    /// Recursively finds the last entry in the list that runs through offset 4 and links pEntry
    /// after it; pEntry's own next link is left as it is.
    /// </summary>
    internal static unsafe void DictEntryAppend(DDataDictEntry* self, DDataDictEntry* pEntry) {
        DDataDictEntry* next = (DDataDictEntry*)(*(uint*)((nint)self + 4));
        if (next == null) {
            *(int*)((nint)self + 4) = (int)pEntry;
        } else {
            DictEntryAppend(next, pEntry);
        }
    }
    /// <summary>
    /// The entry's type is the int at offset 12, cast to DTYPE.
    /// </summary>
    internal static unsafe DTYPE DictEntryGetType(DDataDictEntry* self) {
        return (DTYPE)(*(int*)((nint)self + 12));
    }
    /// <summary>
    /// The section's first entry is at offset 12. An empty section makes pEntry the head; otherwise
    /// the entry goes on the end, so entries stay in the order they were added.
    /// </summary>
    internal static unsafe void DictSectionAddEntry(DDataDictSection* self, DDataDictEntry* pEntry) {
        DDataDictEntry* first = (DDataDictEntry*)(*(uint*)((nint)self + 12));
        if (first == null) {
            *(int*)((nint)self + 12) = (int)pEntry;
        } else {
            DictEntryAppend(first, pEntry);
        }
    }
    /// <summary>
    /// Walks the whole list on every call. An empty section gives 0.
    /// </summary>
    internal static unsafe int DictSectionCountEntries(DDataDictSection* self) {
        DDataDictEntry* entry = (DDataDictEntry*)(*(uint*)((nint)self + 12));
        int count = 0;
        while (entry != null) {
            entry = (DDataDictEntry*)(*(uint*)((nint)entry + 4));
            count = count + 1;
        }
        return count;
    }
    /// <summary>
    /// Returns the first entry whose int at offset 8 equals id, or null if none does. With
    /// duplicate ids, later entries are never reached.
    /// </summary>
    internal static unsafe DDataDictEntry* DictSectionFindEntry(DDataDictSection* self, int id) {
        DDataDictEntry* entry = (DDataDictEntry*)(*(uint*)((nint)self + 12));
        while (entry != null && *(int*)((nint)entry + 8) != id) {
            entry = (DDataDictEntry*)(*(uint*)((nint)entry + 4));
        }
        return entry;
    }
    internal static unsafe void ExceptionDestroy(CException* self) {
    }
    internal static unsafe void ExceptionLinkDestroy(AFX_EXCEPTION_LINK* self) {
        AfxTryCleanup();
    }
    /// <summary>
    /// Allocates a 12-byte data block, sets field 0 from bsn(s), field 4 to 0 and field 8 to 1, and
    /// stores it in self. If bsn throws, constructed stays false and the finally block deletes the
    /// block, so nothing leaks. If the allocation returns null, self is set to null and a COM error
    /// is raised with the same out-of-memory code CheckHResult looks for.
    /// </summary>
    internal static unsafe _bstr_t* BstrFromString(_bstr_t* self, sbyte* s) {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        try {
            if (data != null) {
                *(int*)((nint)data + 4) = 0;
                *(int*)((nint)data + 8) = 1;
                *(int*)data = bsn(s);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)data, 12u);
            }
        }
        *(int*)self = (int)data;
        if (data == null) {
            _com_issue_error(-2147024882);
        }
        return self;
    }
    /// <summary>
    /// Gives the data pointer to amm and zeroes it, so a second call does nothing.
    /// </summary>
    internal static unsafe void BstrFree(_bstr_t* self) {
        uint data = *(uint*)self;
        if (data != 0u) {
            amm(data);
            *(int*)self = 0;
        }
    }
    /// <summary>
    /// Frees the string at offset 0 with SysFreeString and the buffer at offset 4 with bqz. Each
    /// pointer is zeroed after it is freed, so calling this again is harmless.
    /// </summary>
    internal static unsafe void BstrDataFree(_bstr_t.Data_t* self) {
        uint bstr = *(uint*)self;
        if (bstr != 0u) {
            SysFreeString(bstr);
            *(int*)self = 0;
        }
        uint chars = *(uint*)((nint)self + 4);
        if (chars != 0u) {
            bqz(chars);
            *(int*)((nint)self + 4) = 0;
        }
    }
    internal static unsafe AFX_MSGMAP* TheAppGetMessageMap(CTheApp* self) {
        return amq();
    }
    /// <summary>
    /// Calls bsg only when the int at offset 88 is still zero and a key is given; otherwise the
    /// call does nothing.
    /// </summary>
    internal static unsafe void TheAppSetRegistryKey(CTheApp* self, sbyte* lpstrKey) {
        if (*(int*)((nint)self + 88) == 0 && lpstrKey != null) {
            bsg((CWinApp*)self, lpstrKey);
        }
    }
    /// <summary>
    /// ana runs before COM is uninitialized, and the base exit code from bsa is what the method
    /// returns.
    /// </summary>
    internal static unsafe int TheAppExitInstance(CTheApp* self) {
        ana(self);
        CoUninitialize();
        return bsa((CWinApp*)self);
    }
    /// <summary>
    /// When the int at offset 488 is set, bea runs on the main frame first. The path string is
    /// chosen by nID * 4 from a fixed base, so consecutive command IDs map to neighbouring 4-byte
    /// string slots. If bdx returns 0, bsm is called on that path. The method always returns 1.
    /// </summary>
    internal static unsafe int TheAppOnOpenRecentFile(CTheApp* self, uint nID) {
        if (*(int*)((nint)self + 488) != 0) {
            bea((CMainFrame*)AfxGetMainWnd());
        }
        CWnd* mainWnd = AfxGetMainWnd();
        ATL.bb* path = (ATL.bb*)((int)(nID * 4u) + (nint)self - 131116);
        if (bdx((CMainFrame*)mainWnd, path, 1) == 0) {
            bsm((ATL.ba*)path);
        }
        return 1;
    }
    /// <summary>
    /// Keeps four 4-byte strings starting at offset 204, newest first, and moves pszPathName to the
    /// front. The scan stops at the first slot that matches (bri 0) or at index 3. Each slot below
    /// the stop index moves down one place, which overwrites the match or, when there is no match,
    /// the oldest entry. Example: a match at slot 2 gives slot2 = slot1, slot1 = slot0, slot0 =
    /// path.
    /// </summary>
    internal static unsafe void TheAppAddToRecentFileList(CTheApp* self, sbyte* pszPathName) {
        int index = 0;
        ATL.bb* entry = (ATL.bb*)((nint)self + 204);
        while (bri(entry, pszPathName) != 0) {
            index = index + 1;
            entry = (ATL.bb*)((nint)entry + 4);
            if (index >= 3) {
                break;
            }
        }
        if (index > 0) {
            ATL.bb* slot = (ATL.bb*)(index * 4 + (nint)self + 204);
            for (int remaining = index; remaining > 0; remaining--) {
                brj(slot, (ATL.bb*)((nint)slot - 4));
                slot = (ATL.bb*)((nint)slot - 4);
            }
        }
        brj((ATL.bb*)((nint)self + 204), pszPathName);
    }
    /// <summary>
    /// Forwards the key/value pair to bed on the main frame, so a main window must exist.
    /// </summary>
    internal static unsafe void AfxUpdateIndexDlg(ATL.bb* strKey, ATL.bb* strValue) {
        bed((CMainFrame*)AfxGetMainWnd(), strKey, strValue);
    }
    /// <summary>
    /// Returns the stored interface pointer if it is not null. Otherwise it raises a COM error, and
    /// the trailing null return matters only if that call comes back.
    /// </summary>
    internal static unsafe SPIWRAP2.ISPISecurity* SecurityPtrGet(bp* self) {
        SPIWRAP2.ISPISecurity* pointer = (SPIWRAP2.ISPISecurity*)(*(uint*)self);
        if (pointer != null) {
            return pointer;
        }
        _com_issue_error(-2147467261);
        return null;
    }
    /// <summary>
    /// These three give fixed defaults: a delay of 5000, a null handle and 0, whatever self holds.
    /// </summary>
    internal static unsafe uint WinAppGetDefaultDelay(CWinApp* self) {
        return 5000u;
    }
    internal static unsafe void* WinAppGetDefaultHandle(CWinApp* self) {
        return null;
    }
    internal static unsafe uint WinAppGetDefaultValue(CWinApp* self) {
        return 0u;
    }
    /// <summary>
    /// Each flag getter masks the int at offset 172 and returns the masked value, not 0/1. Here a
    /// set bit gives 32, so callers must test for non-zero.
    /// </summary>
    internal static unsafe int WinAppFlagBit5(CWinApp* self) {
        return *(int*)((nint)self + 172) & 32;
    }
    internal static unsafe int WinAppFlagBit4(CWinApp* self) {
        return *(int*)((nint)self + 172) & 16;
    }
    internal static unsafe int WinAppFlagBit3(CWinApp* self) {
        return *(int*)((nint)self + 172) & 8;
    }
    internal static unsafe int WinAppFlagBit2(CWinApp* self) {
        return *(int*)((nint)self + 172) & 4;
    }
    internal static unsafe int WinAppFlagBit1(CWinApp* self) {
        return *(int*)((nint)self + 172) & 2;
    }
    internal static unsafe int WinAppFlagBit0(CWinApp* self) {
        return *(int*)((nint)self + 172) & 1;
    }
    /// <summary>
    /// A null CMenu gives a null handle; otherwise the handle is read from offset 4. Both handles
    /// are sent to the window whose handle is at offset 288, and the reply is wrapped by brx.
    /// </summary>
    internal static unsafe CMenu* MdiFrameSetMenu(CMDIFrameWnd* self, CMenu* pFrameMenu, CMenu* pWindowMenu) {
        HMENU__* frameMenu;
        HMENU__* windowMenu;
        if (pWindowMenu == null) {
            windowMenu = null;
        } else {
            windowMenu = (HMENU__*)(*(uint*)((nint)pWindowMenu + 4));
        }
        if (pFrameMenu == null) {
            frameMenu = null;
        } else {
            frameMenu = (HMENU__*)(*(uint*)((nint)pFrameMenu + 4));
        }
        return brx(SendMessageA(*(int*)((nint)self + 288), 560u, frameMenu, windowMenu));
    }
    /// <summary>
    /// The resource ID is cut to 16 bits. The module is chosen with resource type 4, and the loaded
    /// handle is attached to self by bry.
    /// </summary>
    internal static unsafe int MenuLoadMenu(CMenu* self, uint nIDResource) {
        ushort id = (ushort)nIDResource;
        return bry(self, LoadMenuW(AfxFindResourceHandle(id, 4), id));
    }
    internal static unsafe void* AllocateMemory(uint nSize) {
        return @new(nSize);
    }
    internal static unsafe void ManNotOpenDlgDestroy(DManNotOpenDlg* self) {
        bqx((CDialog*)self);
    }
    /// <summary>
    /// Sets up the table at the key stored at 436, copies the current op text into 456 and clears
    /// the 10 bytes at 470..479. If bue reports a non-zero status, a user exception is thrown. Then
    /// it counts consecutive records whose text at +58 equals op, and it always ends by calling bva
    /// with the table's own field at +374. The int at offset 12 is used as the table's base
    /// address.
    /// </summary>
    internal static unsafe int RecalcSaldoCountOperation(DRecalcSaldo* self, sbyte* op) {
        bva(*(int*)((nint)self + 12), (BKey*)((nint)self + 436));
        strcpy((sbyte*)((nint)self + 456), (sbyte*)(*(int*)((nint)self + 8) + 58));
        *(int*)((nint)self + 470) = 0;
        *(int*)((nint)self + 474) = 0;
        *(short*)((nint)self + 478) = 0;
        int status = bue(*(int*)((nint)self + 12));
        if (status != 0) {
            AfxThrowUserException();
        }
        int count = 0;
        if (status == 0) {
            // The first matching record's value goes to 524 and the second's to 532. Each record
            // for which btd is non-zero overwrites 516, so 516 ends up holding the last such
            // value. A non-zero bul stops the scan.
            while (strcmp(op, bte(*(int*)((nint)self + 12) + 58)) == 0) {
                count = count + 1;
                if (count == 1) {
                    buk(*(int*)((nint)self + 12), (long*)((nint)self + 524));
                } else if (count == 2) {
                    buk(*(int*)((nint)self + 12), (long*)((nint)self + 532));
                }
                if (btd(*(int*)((nint)self + 12) + 58) != 0) {
                    buk(*(int*)((nint)self + 12), (long*)((nint)self + 516));
                }
                if (bul(*(int*)((nint)self + 12)) != 0) {
                    break;
                }
            }
        }
        int table = *(int*)((nint)self + 12);
        bva(table, table + 374);
        return count;
    }
    internal static unsafe int RecalcSaldoIsEnabled(DRecalcSaldo* self) {
        return 1;
    }
    internal static unsafe void ReadOnlyDlgDestroy(DReadOnlyDlg* self) {
        bqx((CDialog*)self);
    }
    internal static unsafe void ReadOnlyDlgDoDataExchange(DReadOnlyDlg* self, CDataExchange* pDX) {
    }
    internal static unsafe AFX_MSGMAP* ReadOnlyDlgGetMessageMap(DReadOnlyDlg* self) {
        return aoz();
    }
    internal static unsafe void ManNotOpenDlgDoDataExchange(DManNotOpenDlg* self, CDataExchange* pDX) {
    }
    internal static unsafe AFX_MSGMAP* ManNotOpenDlgGetMessageMap(DManNotOpenDlg* self) {
        return ape();
    }
    internal static unsafe void MoneyDigitsDlgDestroy(DMoneyDigitsDlg* self) {
        bqx((CDialog*)self);
    }
    /// <summary>
    /// Binds control 1050 to the uint at offset 168 and rejects values outside 0..4.
    /// </summary>
    internal static unsafe void MoneyDigitsDlgDoDataExchange(DMoneyDigitsDlg* self, CDataExchange* pDX) {
        uint* digits = (uint*)((nint)self + 168);
        DDX_Text(pDX, 1050, digits);
        DDV_MinMaxUInt(pDX, *digits, 0u, 4u);
    }
    internal static unsafe AFX_MSGMAP* MoneyDigitsDlgGetMessageMap(DMoneyDigitsDlg* self) {
        return apk();
    }
    internal static unsafe void EntryDestroy(DEntry* self) {
    }
    /// <summary>
    /// For every D* value type below, offset 80 holds the current value, a later field holds the
    /// saved copy, and offset 44 holds the display text. Save copies current into saved.
    /// </summary>
    internal static unsafe void StringSaveValue(DString* self) {
        brj((ATL.bb*)((nint)self + 84), (ATL.bb*)((nint)self + 80));
    }
    /// <summary>
    /// Restore copies the saved string back into current and also into the display text at 44, so
    /// the two stay in sync.
    /// </summary>
    internal static unsafe void StringRestoreValue(DString* self) {
        ATL.bb* current = (ATL.bb*)((nint)self + 80);
        brj(current, (ATL.bb*)((nint)self + 84));
        brj((ATL.bb*)((nint)self + 44), current);
    }
    /// <summary>
    /// bri returns 0 when the saved text equals the current one, which means not modified; any
    /// other result gives 1.
    /// </summary>
    internal static unsafe int StringIsModified(DString* self) {
        int modified;
        if (bri((ATL.bb*)((nint)self + 84), bqw((ATL.ba*)((nint)self + 80))) == 0) {
            modified = 0;
        } else {
            modified = 1;
        }
        return (byte)modified;
    }
    /// <summary>
    /// Numeric types keep the saved copy right after the value, 80 plus the value's size, or at 84
    /// or 88 for wider fields.
    /// </summary>
    internal static unsafe void ByteSaveValue(DByte* self) {
        *(byte*)((nint)self + 81) = *(byte*)((nint)self + 80);
    }
    /// <summary>
    /// Restoring also rebuilds the display text at 44 from the value, using the matching formatting
    /// helper.
    /// </summary>
    internal static unsafe void ByteRestoreValue(DByte* self) {
        byte value = *(byte*)((nint)self + 81);
        *(byte*)((nint)self + 80) = value;
        Byte2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int ByteIsModified(DByte* self) {
        return *(byte*)((nint)self + 81) == *(byte*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void ShortSaveValue(DShort* self) {
        *(short*)((nint)self + 82) = *(short*)((nint)self + 80);
    }
    internal static unsafe void ShortRestoreValue(DShort* self) {
        short value = *(short*)((nint)self + 82);
        *(short*)((nint)self + 80) = value;
        Short2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int ShortIsModified(DShort* self) {
        return *(short*)((nint)self + 82) == *(short*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void WordSaveValue(DWord* self) {
        *(ushort*)((nint)self + 82) = *(ushort*)((nint)self + 80);
    }
    internal static unsafe void WordRestoreValue(DWord* self) {
        ushort value = *(ushort*)((nint)self + 82);
        *(ushort*)((nint)self + 80) = value;
        Word2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int WordIsModified(DWord* self) {
        return *(ushort*)((nint)self + 82) == *(ushort*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void DWordSaveValue(DDWord* self) {
        *(int*)((nint)self + 84) = *(int*)((nint)self + 80);
    }
    internal static unsafe void DWordRestoreValue(DDWord* self) {
        uint value = *(uint*)((nint)self + 84);
        *(uint*)((nint)self + 80) = value;
        DWord2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int DWordIsModified(DDWord* self) {
        return *(int*)((nint)self + 84) == *(int*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void DateSaveValue(DDate* self) {
        *(int*)((nint)self + 84) = *(int*)((nint)self + 80);
    }
    internal static unsafe void DateRestoreValue(DDate* self) {
        uint value = *(uint*)((nint)self + 84);
        *(uint*)((nint)self + 80) = value;
        Date2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int DateIsModified(DDate* self) {
        return *(int*)((nint)self + 84) == *(int*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe int MoneyIsModified(DMoney* self) {
        return bsr((MONEY*)((nint)self + 88), (MONEY*)((nint)self + 80));
    }
    internal static unsafe void FloatSaveValue(DFloat* self) {
        *(float*)((nint)self + 84) = *(float*)((nint)self + 80);
    }
    internal static unsafe void FloatRestoreValue(DFloat* self) {
        float value = *(float*)((nint)self + 84);
        *(float*)((nint)self + 80) = value;
        Float2Str(value, (ATL.bb*)((nint)self + 44));
    }
    /// <summary>
    /// Because this uses !=, a NaN value always counts as modified, even against itself. The same
    /// holds for the double version.
    /// </summary>
    internal static unsafe int FloatIsModified(DFloat* self) {
        return *(float*)((nint)self + 84) != *(float*)((nint)self + 80) ? 1 : 0;
    }
    internal static unsafe void DoubleSaveValue(DDouble* self) {
        *(double*)((nint)self + 88) = *(double*)((nint)self + 80);
    }
    internal static unsafe void DoubleRestoreValue(DDouble* self) {
        double value = *(double*)((nint)self + 88);
        *(double*)((nint)self + 80) = value;
        Double2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int DoubleIsModified(DDouble* self) {
        return *(double*)((nint)self + 88) != *(double*)((nint)self + 80) ? 1 : 0;
    }
    internal static unsafe void BoolSaveValue(DBool* self) {
        *(int*)((nint)self + 84) = *(int*)((nint)self + 80);
    }
    internal static unsafe void BoolRestoreValue(DBool* self) {
        int value = *(int*)((nint)self + 84);
        *(int*)((nint)self + 80) = value;
        Bool2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int BoolIsModified(DBool* self) {
        return *(int*)((nint)self + 84) == *(int*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void BinByteSaveValue(DBinByte* self) {
        *(byte*)((nint)self + 81) = *(byte*)((nint)self + 80);
    }
    internal static unsafe void BinByteRestoreValue(DBinByte* self) {
        byte value = *(byte*)((nint)self + 81);
        *(byte*)((nint)self + 80) = value;
        Bin2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int BinByteIsModified(DBinByte* self) {
        return *(byte*)((nint)self + 81) == *(byte*)((nint)self + 80) ? 0 : 1;
    }
    internal static unsafe void BinWordSaveValue(DBinWord* self) {
        *(ushort*)((nint)self + 82) = *(ushort*)((nint)self + 80);
    }
    internal static unsafe void BinWordRestoreValue(DBinWord* self) {
        ushort value = *(ushort*)((nint)self + 82);
        *(ushort*)((nint)self + 80) = value;
        Bin2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe int BinWordIsModified(DBinWord* self) {
        return *(ushort*)((nint)self + 82) == *(ushort*)((nint)self + 80) ? 0 : 1;
    }
    /// <summary>
    /// The width is the string's size field at offset 8 plus 3. Every other type returns a fixed
    /// width.
    /// </summary>
    internal static unsafe int StringGetWidth(DString* self) {
        return *(int*)((nint)self + 8) + 3;
    }
    /// <summary>
    /// Builds a buffer of size+1 zeroed chars and copies exactly size bytes from pData into it. The
    /// last byte is always zero, so the text ends there even when pData fills all size bytes. The
    /// result is then copied to the display text at 44.
    /// </summary>
    internal static unsafe void StringSetData(DString* self, sbyte* pData) {
        ATL.ba* current = (ATL.ba*)((nint)self + 80);
        int size = *(int*)((nint)self + 8);
        sbyte* chars = brm(current, size + 1);
        memset((void*)chars, 0, (uint)(size + 1));
        memcpy((void*)chars, (void*)pData, (uint)size);
        brl(current, -1);
        brj((ATL.bb*)((nint)self + 44), (ATL.bb*)current);
    }
    /// <summary>
    /// Copies exactly size bytes out of the current string. pData needs at least that many bytes,
    /// and no extra terminator is added.
    /// </summary>
    internal static unsafe void StringGetData(DString* self, sbyte* pData) {
        ATL.ba* current = (ATL.ba*)((nint)self + 80);
        int size = *(int*)((nint)self + 8);
        sbyte* chars = brm(current, size);
        memcpy((void*)pData, (void*)chars, (uint)size);
        brl(current, -1);
    }
    /// <summary>
    /// Unlike the numeric types, which hand back the display text at 44, this returns the current
    /// value at 80.
    /// </summary>
    internal static unsafe void StringGetText(DString* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 80));
    }
    internal static unsafe void ByteDestroy(DByte* self) {
        avj((DEntry*)self);
    }
    /// <summary>
    /// Fixed column width for this type. Short and word use 8, dword uses 10, date and money 15,
    /// float and double 14.
    /// </summary>
    internal static unsafe int ByteGetWidth(DByte* self) {
        return 6;
    }
    /// <summary>
    /// Reads the value straight from the raw bytes at pData, stores it at offset 80, and refreshes
    /// the display text so GetText returns matching text.
    /// </summary>
    internal static unsafe void ByteSetData(DByte* self, sbyte* pData) {
        byte value = *(byte*)pData;
        *(byte*)((nint)self + 80) = value;
        Byte2Str(value, (ATL.bb*)((nint)self + 44));
    }
    /// <summary>
    /// Writes the current value into pData's bytes; the caller must provide room for a byte. The
    /// other GetData methods follow the same rule for their own sizes.
    /// </summary>
    internal static unsafe void ByteGetData(DByte* self, sbyte* pData) {
        *(byte*)pData = *(byte*)((nint)self + 80);
    }
    internal static unsafe void ByteGetText(DByte* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void ShortDestroy(DShort* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int ShortGetWidth(DShort* self) {
        return 8;
    }
    internal static unsafe void ShortSetData(DShort* self, sbyte* pData) {
        short value = *(short*)pData;
        *(short*)((nint)self + 80) = value;
        Short2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void ShortGetData(DShort* self, sbyte* pData) {
        *(short*)pData = *(short*)((nint)self + 80);
    }
    internal static unsafe void ShortGetText(DShort* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void WordDestroy(DWord* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int WordGetWidth(DWord* self) {
        return 8;
    }
    internal static unsafe void WordSetData(DWord* self, sbyte* pData) {
        ushort value = *(ushort*)pData;
        *(ushort*)((nint)self + 80) = value;
        Word2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void WordGetData(DWord* self, sbyte* pData) {
        *(ushort*)pData = *(ushort*)((nint)self + 80);
    }
    internal static unsafe void WordGetText(DWord* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void DWordDestroy(DDWord* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int DWordGetWidth(DDWord* self) {
        return 10;
    }
    /// <summary>
    /// The display text is built from the unsigned value, while DWordGetData copies the same four
    /// bytes out as an int.
    /// </summary>
    internal static unsafe void DWordSetData(DDWord* self, sbyte* pData) {
        uint value = *(uint*)pData;
        *(uint*)((nint)self + 80) = value;
        DWord2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void DWordGetData(DDWord* self, sbyte* pData) {
        *(int*)pData = *(int*)((nint)self + 80);
    }
    internal static unsafe void DWordGetText(DDWord* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void DateDestroy(DDate* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int DateGetWidth(DDate* self) {
        return 15;
    }
    /// <summary>
    /// Copies the four stored bytes out as an int. Date2Str is what turns them into the text at 44,
    /// on restore.
    /// </summary>
    internal static unsafe void DateGetData(DDate* self, sbyte* pData) {
        *(int*)pData = *(int*)((nint)self + 80);
    }
    internal static unsafe void DateGetText(DDate* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void MoneyDestroy(DMoney* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int MoneyGetWidth(DMoney* self) {
        return 15;
    }
    /// <summary>
    /// Returns the display text at 44. MoneyIsModified compares the money values at 88 and 80
    /// through bsr.
    /// </summary>
    internal static unsafe void MoneyGetText(DMoney* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void FloatDestroy(DFloat* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int FloatGetWidth(DFloat* self) {
        return 14;
    }
    internal static unsafe void FloatSetData(DFloat* self, sbyte* pData) {
        float value = *(float*)pData;
        *(float*)((nint)self + 80) = value;
        Float2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void FloatGetData(DFloat* self, sbyte* pData) {
        *(float*)pData = *(float*)((nint)self + 80);
    }
    internal static unsafe void FloatGetText(DFloat* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void DoubleDestroy(DDouble* self) {
        avj((DEntry*)self);
    }
    internal static unsafe int DoubleGetWidth(DDouble* self) {
        return 14;
    }
    /// <summary>
    /// Reads eight raw bytes from pData as a double, stores them at offset 80 and reformats the
    /// text at 44 through Double2Str.
    /// </summary>
    internal static unsafe void DoubleSetData(DDouble* self, sbyte* pData) {
        double value = *(double*)pData;
        *(double*)((nint)self + 80) = value;
        Double2Str(value, (ATL.bb*)((nint)self + 44));
    }
    internal static unsafe void DoubleGetData(DDouble* self, sbyte* pData) {
        *(double*)pData = *(double*)((nint)self + 80);
    }
    internal static unsafe void DoubleGetText(DDouble* self, ATL.bb* str) {
        brj(str, (ATL.bb*)((nint)self + 44));
    }
}

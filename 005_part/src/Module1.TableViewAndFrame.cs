/*
 * Implements members of many window and data classes as static functions that take the object
 * pointer first and read or write its fields at fixed byte offsets, storing pointers as 32-bit
 * ints. The data side is built from singly linked chains. A table holds records from the pointer
 * at 0x88, linked through 0x10. A record holds entries from 0x4, linked through 0x28. A label list
 * holds labels from 0x8, with its tail at 0xC, linked through 0x54. The window side covers dialog
 * data exchange, message-map lookups, focus and MDI closing, toggles of global flags, and a
 * progress dialog that disables its top-level parent while it exists and keeps cancel requests
 * until they are polled.
 */
using System;

using ATL;

internal partial class Module1
{
	internal static unsafe void DBool_Destruct(DBool* i)
	{
		avj((DEntry*)i);
	}

	internal static unsafe int DBool_GetDisplayLength(DBool* i)
	{
		return 9;
	}

	/// <summary>
	/// Reads a full int from pData, keeps it at 0x50 and rebuilds the display text at 0x2C, so
	/// GetText always reflects the last SetData.
	/// </summary>
	internal static unsafe void DBool_SetData(DBool* i, sbyte* pData)
	{
		int value = *(int*)(pData);
		*(int*)((nint)i + 0x50) = value;
		Bool2Str(value, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe void DBool_GetData(DBool* i, sbyte* pData)
	{
		*(int*)(pData) = *(int*)((nint)i + 0x50);
	}

	internal static unsafe void DBool_GetText(DBool* i, bb* str)
	{
		brj(str, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe void DBinByte_Destruct(DBinByte* i)
	{
		avj((DEntry*)i);
	}

	internal static unsafe int DBinByte_GetDisplayLength(DBinByte* i)
	{
		return 9;
	}

	/// <summary>
	/// Only the low byte of the int is kept. For example, 0x1FF stores 0xFF, and GetData then
	/// writes 255 back as an int.
	/// </summary>
	internal static unsafe void DBinByte_SetData(DBinByte* i, sbyte* pData)
	{
		byte value = (byte)*(int*)(pData);
		*(byte*)((nint)i + 0x50) = value;
		Bin2Str(value, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe void DBinByte_GetData(DBinByte* i, sbyte* pData)
	{
		*(int*)(pData) = *(byte*)((nint)i + 0x50);
	}

	internal static unsafe void DBinByte_GetText(DBinByte* i, bb* str)
	{
		brj(str, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe void DBinWord_Destruct(DBinWord* i)
	{
		avj((DEntry*)i);
	}

	internal static unsafe int DBinWord_GetDisplayLength(DBinWord* i)
	{
		return 18;
	}

	/// <summary>
	/// Truncates the incoming int to 16 bits. 70000 is stored and formatted as 4464.
	/// </summary>
	internal static unsafe void DBinWord_SetData(DBinWord* i, sbyte* pData)
	{
		ushort value = (ushort)*(int*)(pData);
		*(ushort*)((nint)i + 0x50) = value;
		Bin2Str(value, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe void DBinWord_GetData(DBinWord* i, sbyte* pData)
	{
		*(int*)(pData) = *(ushort*)((nint)i + 0x50);
	}

	internal static unsafe void DBinWord_GetText(DBinWord* i, bb* str)
	{
		brj(str, (bb*)((nint)i + 0x2C));
	}

	internal static unsafe AFX_MSGMAP* DEntryEdit_GetMessageMap(DEntryEdit* i)
	{
		return avf();
	}

	/// <summary>
	/// Copies five table fields into the entry. The entry's offsets are not in the table's order:
	/// table 0xEC goes to entry 0x20, and table 0xF0 goes to entry 0x1C.
	/// </summary>
	internal static unsafe void DEntry_UpdateFromTable(DEntry* i, DTable* pTable)
	{
		*(int*)((nint)i + 0x10) = *(int*)((nint)pTable + 0xDC);
		*(int*)((nint)i + 0x14) = *(int*)((nint)pTable + 0xE0);
		*(int*)((nint)i + 0x20) = *(int*)((nint)pTable + 0xEC);
		*(int*)((nint)i + 0x1C) = *(int*)((nint)pTable + 0xF0);
		*(int*)((nint)i + 0x18) = *(int*)((nint)pTable + 0xE8);
	}

	/// <summary>
	/// Stores the address of the table's member at 0xFC, the DWidths block that DTable_InitWidths
	/// fills, rather than the table itself.
	/// </summary>
	internal static unsafe void DEntry_AttachTable(DEntry* i, DTable* pTable)
	{
		*(int*)((nint)i + 0xC) = (int)((nint)pTable + 0xFC);
		DEntry_UpdateFromTable(i, pTable);
	}

	/// <summary>
	/// Walks recursively to the entry whose link at 0x28 is null and attaches pEntry there. The
	/// cost and the recursion depth grow with the chain length.
	/// </summary>
	internal static unsafe void DEntry_Append(DEntry* i, DEntry* pEntry)
	{
		DEntry* pNext = (DEntry*)(*(int*)((nint)i + 0x28));
		if (pNext == null)
		{
			*(int*)((nint)i + 0x28) = (int)pEntry;
		}
		else
		{
			DEntry_Append(pNext, pEntry);
		}
	}

	/// <summary>
	/// Types in the first group set the flag at 0x30 to 1, and those in the second set it to 0. Any
	/// other DTYPE value leaves the flag unchanged.
	/// </summary>
	internal static unsafe void DEntry_SetType(DEntry* i, DTYPE type)
	{
		switch (type)
		{
		case DTYPE.DTYPE_CHAR:
		case DTYPE.DTYPE_EURODATE:
		case DTYPE.DTYPE_LEFTTEXT:
		case DTYPE.DTYPE_STRNUMBER:
		case DTYPE.DTYPE_TIME:
		case DTYPE.DTYPE_USDATE:
			*(int*)((nint)i + 0x30) = 1;
			break;
		case DTYPE.DTYPE_BIN2:
		case DTYPE.DTYPE_BIN4:
		case DTYPE.DTYPE_BINARYCHAR:
		case DTYPE.DTYPE_FLOAT:
		case DTYPE.DTYPE_IBM4:
		case DTYPE.DTYPE_INT:
		case DTYPE.DTYPE_OMITTED:
			*(int*)((nint)i + 0x30) = 0;
			break;
		}
	}

	internal static unsafe void DEntry_SetPosition(DEntry* i, int recPos, int recLength)
	{
		*(int*)((nint)i + 0x4) = recPos;
		*(int*)((nint)i + 0x8) = recLength;
	}


	/// <summary>
	/// Each DDV_MaxChars directly follows the DDX_Text for the same member, as MFC requires,
	/// limiting the six fields to 5, 10, 20, 5, 5 and 10 characters.
	/// </summary>
	internal static unsafe void DFileInfoDlg_DoDataExchange(DFileInfoDlg* i, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1026, (CWnd*)((nint)i + 0xA8));
		DDX_Text(pDX, 1010, (bb*)((nint)i + 0x128));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x128), 5);
		DDX_Text(pDX, 1009, (bb*)((nint)i + 0x12C));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x12C), 10);
		DDX_Text(pDX, 1008, (bb*)((nint)i + 0x130));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x130), 20);
		DDX_Text(pDX, 1011, (bb*)((nint)i + 0x134));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x134), 5);
		DDX_Text(pDX, 1012, (bb*)((nint)i + 0x138));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x138), 5);
		DDX_Text(pDX, 1007, (bb*)((nint)i + 0x13C));
		DDV_MaxChars(pDX, (bb*)((nint)i + 0x13C), 10);
	}

	internal static unsafe AFX_MSGMAP* DFileInfoDlg_GetMessageMap(DFileInfoDlg* i)
	{
		return awd();
	}

	internal static unsafe void DFileInfoDlg_SetFileInfo(DFileInfoDlg* i, DFileInfo* pFileInfo)
	{
		*(int*)((nint)i + 0x140) = (int)(pFileInfo);
	}

	/// <summary>
	/// A null rectangle invalidates the whole client area of the window whose handle is at 0x20.
	/// </summary>
	internal static unsafe void CWnd_Invalidate(CWnd* i, int bErase)
	{
		InvalidateRect(*(int*)((nint)i + 0x20), null, bErase);
	}

	internal static unsafe void DFileStatusDlg_DoDataExchange(DFileStatusDlg* i, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1024, (CWnd*)((nint)i + 0xA8));
		DDX_Text(pDX, 1036, (bb*)((nint)i + 0x128));
	}

	internal static unsafe AFX_MSGMAP* DFileStatusDlg_GetMessageMap(DFileStatusDlg* i)
	{
		return awu();
	}

	/// <summary>
	/// Returns 0 on success and 1 on failure, the reverse of CopyFileA. Its third argument of 0
	/// lets an existing destination be overwritten.
	/// </summary>
	internal static unsafe int FileCopy(sbyte* zSrc, sbyte* zDst)
	{
		return (CopyFileA(zSrc, zDst, 0) != 0 ? 0 : 1);
	}

	internal static unsafe AFX_MSGMAP* CM_CopyFile_GetMessageMap(CM_CopyFile* i)
	{
		return axd();
	}

	/// <summary>
	/// Passes the strings held at 0xA8 and 0xAC, through bqw, to bvx for controls 1000 and 1001.
	/// Returning 1 lets the dialog manager set the initial focus.
	/// </summary>
	internal static unsafe int CM_CopyFile_OnInitDialog(CM_CopyFile* i)
	{
		bvg((CDialog*)i);
		bvx((CWnd*)i, 1000, bqw((ba*)((nint)i + 0xA8)));
		bvx((CWnd*)i, 1001, bqw((ba*)((nint)i + 0xAC)));
		return 1;
	}

	/// <summary>
	/// Checks the source (1000) before the destination (1001). On the first one that brg flags, it
	/// shows error 4008 and sends WM_NEXTDLGCTL with lParam 1, so wParam is taken as that control's
	/// handle. Only when both pass does it call bqg.
	/// </summary>
	internal static unsafe void CM_CopyFile_OnOK(CM_CopyFile* i)
	{
		bb* pStr = (bb*)((nint)i + 0xA8);
		bvq(bqd((CWnd*)i, 1000), pStr);
		if (brg((ba*)pStr))
		{
			ShowError(4008);
			CWnd* pSrcWnd = bqd((CWnd*)i, 1000);
			SendMessageA(*(int*)((nint)i + 0x20), 0x28u, (uint)(*(int*)((nint)pSrcWnd + 0x20)), 1);
		}
		else
		{
			pStr = (bb*)((nint)i + 0xAC);
			bvq(bqd((CWnd*)i, 1001), pStr);
			if (brg((ba*)pStr))
			{
				ShowError(4008);
				CWnd* pDstWnd = bqd((CWnd*)i, 1001);
				SendMessageA(*(int*)((nint)i + 0x20), 0x28u, (uint)(*(int*)((nint)pDstWnd + 0x20)), 1);
			}
			else
			{
				bqg((CDialog*)i);
			}
		}
	}

	internal static unsafe void DGotoDlg_Destruct(DGotoDlg* i)
	{
		bqx((CDialog*)i);
	}

	internal static unsafe void DGotoDlg_DoDataExchange(DGotoDlg* i, CDataExchange* pDX)
	{
		DDX_Text(pDX, 1049, (uint*)((nint)i + 0xA8));
		DDX_CBIndex(pDX, 1048, (int*)((nint)i + 0xAC));
	}

	internal static unsafe AFX_MSGMAP* DGotoDlg_GetMessageMap(DGotoDlg* i)
	{
		return axo();
	}

	/// <summary>
	/// The combo index is read from 0xAC after the bwp call. For index 1, the edit box gets bwo(1),
	/// then EM_SETSEL(0, -1) selects all of its text and EM_SCROLLCARET brings the caret into view.
	/// </summary>
	internal static unsafe void DGotoDlg_OnSelChange(DGotoDlg* i)
	{
		bwp((CWnd*)i, 1);
		if (*(int*)((nint)i + 0xAC) == 1)
		{
			CEdit* pEdit = (CEdit*)bqd((CWnd*)i, 1049);
			bwo((CWnd*)pEdit, 1);
			SendMessageA(*(int*)((nint)pEdit + 0x20), 0xB1u, 0u, -1);
			SendMessageA(*(int*)((nint)pEdit + 0x20), 0xB7u, 0u, 0);
		}
		else
		{
			bwo(bqd((CWnd*)i, 1049), 0);
		}
	}

	/// <summary>
	/// Allocates 360 bytes and constructs them with ayb. If the constructor throws, the unwind
	/// helper runs akz on the block before rethrowing. A null allocation returns null.
	/// </summary>
	internal static unsafe CObject* DTable_CreateObject()
	{
		DTable* i = (DTable*)@new(360u);
		try
		{
			DTable* pTable = ((i == null) ? null : ayb(i));
			return (CObject*)pTable;
		}
		catch
		{
			___CxxCallUnwindDelDtor((delegate*<void*, void>)(&akz), (void*)i);
			throw;
		}
	}

	internal static unsafe CRuntimeClass* DTable_GetThisClass()
	{
		return bwv();
	}

	internal static unsafe AFX_MSGMAP* DTable_GetMessageMap(DTable* i)
	{
		return aya();
	}

	/// <summary>
	/// Follows the deleting-destructor pattern: it always runs the destructor, frees the 80 bytes
	/// only when bit 0 of A_0 is set, and returns the pointer either way.
	/// </summary>
	internal static unsafe void* DSearchReplace_Delete(DSearchReplace* i, uint A_0)
	{
		biy(i);
		if ((A_0 & 1u) != 0)
		{
			delete((void*)i, 80u);
		}
		return (void*)i;
	}

	internal static unsafe void* DFileInfo_Delete(DFileInfo* i, uint A_0)
	{
		bmv(i);
		if ((A_0 & 1u) != 0)
		{
			delete((void*)i, 1044u);
		}
		return (void*)i;
	}

	internal static unsafe void* BFile_Delete(BFile* i, uint A_0)
	{
		buu(i);
		if ((A_0 & 1u) != 0)
		{
			delete((void*)i, 416u);
		}
		return (void*)i;
	}

	internal static unsafe void DTable_Destruct(DTable* i)
	{
		baz(i);
	}

	/// <summary>
	/// Follows the 0x10 links to the tail record. It returns null for an empty table.
	/// </summary>
	internal static unsafe DRecord* DTable_GetLastRecord(DTable* i)
	{
		DRecord* pParentRecord = (DRecord*)(*(int*)((nint)i + 0x88));
		if (pParentRecord != null)
		{
			DRecord* pNext;
			while ((pNext = (DRecord*)(*(int*)((nint)pParentRecord + 0x10))) != null)
			{
				pParentRecord = pNext;
			}
		}
		return pParentRecord;
	}

	internal static unsafe DRecord* DTable_GetCurrentRecord(DTable* i)
	{
		return (DRecord*)(*(int*)((nint)i + 0x8C));
	}

	/// <summary>
	/// Returns the record j steps after the head, so j = 2 yields the third record. A j of 0 or
	/// less returns the head, and running off the end returns null.
	/// </summary>
	internal static unsafe DRecord* DTable_GetRecord(DTable* i, int j)
	{
		DRecord* pParentRecord = (DRecord*)(*(int*)((nint)i + 0x88));
		if (j > 0)
		{
			do
			{
				j--;
				if (pParentRecord == null)
				{
					break;
				}
				pParentRecord = (DRecord*)(*(int*)((nint)pParentRecord + 0x10));
			} while (j > 0);
		}
		return pParentRecord;
	}

	/// <summary>
	/// Returns null when pRecord is the head, or when pRecord is not null and not in the chain. For
	/// a null pRecord, the walk stops at the record whose link is null, so it returns the tail.
	/// </summary>
	internal static unsafe DRecord* DTable_GetPreviousRecord(DTable* i, DRecord* pRecord)
	{
		DRecord* pParentRecord = (DRecord*)(*(int*)((nint)i + 0x88));
		if (pParentRecord == pRecord)
		{
			return null;
		}
		if (pParentRecord != null)
		{
			DRecord* pNext;
			while ((pNext = (DRecord*)(*(int*)((nint)pParentRecord + 0x10))) != pRecord)
			{
				pParentRecord = pNext;
				if (pNext == null)
				{
					break;
				}
			}
		}
		return pParentRecord;
	}

	internal static unsafe DEntry* DTable_GetCurrentEntry(DTable* i)
	{
		return bhs(DTable_GetCurrentRecord(i));
	}

	/// <summary>
	/// Stores, in each record's field at 0x8, the value bht computes for that record from
	/// iFirstVisible.
	/// </summary>
	internal static unsafe void DTable_SetFirstVisible(DTable* i, int iFirstVisible)
	{
		DRecord* pParentRecord = (DRecord*)(*(int*)((nint)i + 0x88));
		if (pParentRecord != null)
		{
			do
			{
				*(int*)((nint)pParentRecord + 0x8) = bht(pParentRecord, iFirstVisible);
				pParentRecord = (DRecord*)(*(int*)((nint)pParentRecord + 0x10));
			} while (pParentRecord != null);
		}
	}

	internal static unsafe void DEntryEdit_Destruct(DEntryEdit* i)
	{
		bww((CEdit*)i);
	}

	internal static unsafe void DTable_OnCommand1(DTable* i)
	{
		azq(i, 1);
	}

	internal static unsafe void DTable_OnCommand2(DTable* i)
	{
		azq(i, 2);
	}

	internal static unsafe void DTable_OnCommand3(DTable* i)
	{
		azq(i, 3);
	}

	internal static unsafe void DTable_OnCommand4(DTable* i)
	{
		azq(i, 4);
	}

	internal static unsafe void DTable_OnCommand5(DTable* i)
	{
		azq(i, 5);
	}

	internal static unsafe void DTable_OnCommand6(DTable* i)
	{
		azq(i, 6);
	}

	internal static unsafe void DTable_OnCommand7(DTable* i)
	{
		azq(i, 7);
	}

	internal static unsafe void DTable_OnCommand8(DTable* i)
	{
		azq(i, 8);
	}

	internal static unsafe void DTable_OnCommand9(DTable* i)
	{
		azq(i, 9);
	}

	internal static unsafe void CD_Gauge_Destruct(CD_Gauge* i)
	{
		bxh((MGauge*)i);
	}

	/// <summary>
	/// Only hint 217 is handled. Every record is passed to bhm before one repaint of the whole
	/// window, with erase.
	/// </summary>
	internal static unsafe void DTable_OnUpdate(DTable* i, CView* pSender, int lHint, CObject* pHint)
	{
		if (lHint == 217)
		{
			DRecord* pParentRecord = (DRecord*)(*(int*)((nint)i + 0x88));
			if (pParentRecord != null)
			{
				do
				{
					bhm(pParentRecord);
					pParentRecord = (DRecord*)(*(int*)((nint)pParentRecord + 0x10));
				} while (pParentRecord != null);
			}
			InvalidateRect(*(int*)((nint)i + 0x20), null, 1);
		}
	}

	internal static unsafe void DExportPanel_Destruct(DExportPanel* i)
	{
		bqx((CDialog*)i);
	}

	internal static unsafe AFX_MSGMAP* DExportPanel_GetMessageMap(DExportPanel* i)
	{
		return azx();
	}

	/// <summary>
	/// Both options and Cancel call bad first and then pass their own code to bxc: 1015, 1014 or 2.
	/// </summary>
	internal static unsafe void DExportPanel_OnOption1(DExportPanel* i)
	{
		bad(i);
		bxc((CDialog*)i, 1015);
	}

	internal static unsafe void DExportPanel_OnOption2(DExportPanel* i)
	{
		bad(i);
		bxc((CDialog*)i, 1014);
	}

	internal static unsafe void DExportPanel_OnCancel(DExportPanel* i)
	{
		bad(i);
		bxc((CDialog*)i, 2);
	}

	internal static unsafe int DExportPanel_OnInitDialog(DExportPanel* i)
	{
		bxb((CWnd*)i, 0);
		bac(i);
		return 1;
	}

	/// <summary>
	/// Closes the BFile at 0x24 through btx, then destroys and frees its 416 bytes. The field is
	/// zeroed afterwards, so a second call does nothing.
	/// </summary>
	internal static unsafe void DExport_Close(DExport* i)
	{
		uint num = (uint)(*(int*)((nint)i + 0x24));
		if (num != 0)
		{
			btx(num);
			BFile* pFile = (BFile*)(*(int*)((nint)i + 0x24));
			if (pFile != null)
			{
				buu(pFile);
				delete((void*)pFile, 416u);
			}
			*(int*)((nint)i + 0x24) = 0;
		}
	}

	internal static unsafe void DTable_SetMandate(DTable* i, Mandate* pMandate)
	{
		*(int*)((nint)i + 0x98) = (int)pMandate;
	}

	/// <summary>
	/// Stores at 156 the result of ame for this table's string at 0x130. DTable_InitWidths reads
	/// that value, so this call must come first.
	/// </summary>
	internal static unsafe void DTable_SetDataDict(DTable* i, DDataDict* pDataDict)
	{
		*(int*)((nint)i + 156) = ame(pDataDict, (bb*)((nint)i + 0x130));
	}

	/// <summary>
	/// Frees the 1044-byte block only if the constructor throws, then rethrows. After the pointer
	/// is stored at 336, bmw receives it along with the int at 312.
	/// </summary>
	internal static unsafe void DTable_CreateFileInfo(DTable* i)
	{
		DFileInfo* pFileInfo;
		DFileInfo* ptr = (DFileInfo*)@new(1044u);
		try
		{
			pFileInfo = ((ptr == null) ? null : bmu(ptr));
		}
		catch
		{
			delete((void*)ptr, 1044u);
			throw;
		}
		*(int*)((nint)i + 336) = (int)pFileInfo;
		bmw(pFileInfo, *(int*)((nint)i + 312));
	}

	/// <summary>
	/// Sizes the DWidths block at 252 (0xFC) from aly of the value at 156. A nonzero result from
	/// bnq aborts with an MFC user exception.
	/// </summary>
	internal static unsafe void DTable_InitWidths(DTable* i)
	{
		int num = aly(*(int*)((nint)i + 156));
		if (bnq((DWidths*)((nint)i + 252), num) != 0)
		{
			AfxThrowUserException();
		}
	}

	/// <summary>
	/// Zeroes this node's value and recursively clears and frees every following 12-byte node. The
	/// node itself is kept, with its link nulled.
	/// </summary>
	internal static unsafe void DSortedLabel_Clear(DSortedLabel* i)
	{
		*(int*)((nint)i + 4) = 0;
		DSortedLabel* pNext = (DSortedLabel*)(*(int*)((nint)i + 8));
		if (pNext != null)
		{
			DSortedLabel_Clear(pNext);
			delete((void*)pNext, 12u);
		}
		*(int*)((nint)i + 8) = 0;
	}

	/// <summary>
	/// A label with no keys keeps its flag unchanged, so it can never become the selected key's
	/// label.
	/// </summary>
	internal static unsafe void DLabel_SetSelKey(DLabel* i, int fIsSelKey)
	{
		if (DLabel_HasKeys(i) != 0)
		{
			*(int*)((nint)i + 0x48) = fIsSelKey;
		}
	}

	internal static unsafe void DLabel_SetFirst(DLabel* i, int fIsFirst)
	{
		*(int*)((nint)i + 0x4C) = fIsFirst;
	}

	internal static unsafe void DLabel_SetPotFirst(DLabel* i, int fIsPotFirst)
	{
		*(int*)((nint)i + 0x50) = fIsPotFirst;
	}

	internal static unsafe void DLabel_SetNext(DLabel* i, DLabel* pNext)
	{
		*(int*)((nint)i + 0x54) = (int)pNext;
	}

	/// <summary>
	/// Keys live in 15 int slots starting at 0xC, and the first -1 ends the list. A duplicate key
	/// is ignored. With keys {3, 7, -1, ...}, adding 9 fills slot 2. When all 15 slots are in use,
	/// the key is dropped.
	/// </summary>
	internal static unsafe void DLabel_AddKey(DLabel* i, int iKey)
	{
		int index = 0;
		DLabel* slot = (DLabel*)((nint)i + 0xC);
		while (true)
		{
			int key = *(int*)slot;
			if (key == -1)
			{
				break;
			}
			if (key == iKey)
			{
				return;
			}
			index++;
			slot = (DLabel*)((nint)slot + 4);
			if (index >= 15)
			{
				break;
			}
		}
		if (index < 15)
		{
			*(int*)((nint)i + 0xC + (nint)index * 4) = iKey;
		}
	}

	/// <summary>
	/// Returns -1 for an index of 15 or more, the same value that marks an empty slot.
	/// </summary>
	internal static unsafe int DLabel_GetKey(DLabel* j, int i)
	{
		if (i < 15)
		{
			return *(int*)((nint)j + 0xC + (nint)i * 4);
		}
		return -1;
	}

	internal static unsafe int DLabel_GetStart(DLabel* i)
	{
		return *(int*)((nint)i + 0x4);
	}

	internal static unsafe int DLabel_GetLength(DLabel* i)
	{
		return *(int*)((nint)i + 0x8);
	}

	internal static unsafe DLabel* DLabel_GetNext(DLabel* i)
	{
		return (DLabel*)(*(int*)((nint)i + 0x54));
	}

	internal static unsafe int DLabel_IsPotFirst(DLabel* i)
	{
		return *(int*)((nint)i + 0x50);
	}

	internal static unsafe int DLabel_IsSelKey(DLabel* i)
	{
		return *(int*)((nint)i + 0x48);
	}

	internal static unsafe int DLabel_HasKeys(DLabel* i)
	{
		return (*(int*)((nint)i + 0xC) != -1) ? 1 : 0;
	}

	/// <summary>
	/// Stops at the first -1 slot, so asking for -1 itself returns 0.
	/// </summary>
	internal static unsafe int DLabel_IsInKey(DLabel* i, int iKey)
	{
		int index = 0;
		DLabel* slot = (DLabel*)((nint)i + 0xC);
		do
		{
			int key = *(int*)slot;
			if (key == -1)
			{
				return 0;
			}
			if (key == iKey)
			{
				return 1;
			}
			index++;
			slot = (DLabel*)((nint)slot + 4);
		} while (index < 15);
		return 0;
	}

	internal static unsafe int DLabel_IsFirstOfKey(DLabel* i, int iKey)
	{
		return (DLabel_IsInKey(i, iKey) != 0 && *(int*)((nint)i + 0x4C) != 0) ? 1 : 0;
	}

	/// <summary>
	/// Treats the field as start..start+length-1 and the key as the two ushorts start and length at
	/// pKey. Either range is swapped into order if reversed, and the result is 1 when any endpoint
	/// of one lies inside the other. For example, field 5,3 (5..7) against key 7,4 (7..10) gives 1,
	/// while field 1,4 (1..4) gives 0.
	/// </summary>
	internal static unsafe int IsPartOfKey(int iStart, int iLength, DKeyInfo* pKey)
	{
		int fieldStart = iStart;
		int fieldEnd = iLength + iStart - 1;
		int keyStart = *(ushort*)pKey;
		int keyEnd = keyStart + *(ushort*)((nint)pKey + 2) - 1;
		if (iStart > fieldEnd)
		{
			fieldStart = fieldEnd;
			fieldEnd = iStart;
		}
		if (keyStart > keyEnd)
		{
			int temp = keyStart;
			keyStart = keyEnd;
			keyEnd = temp;
		}
		return (((fieldStart < keyStart || fieldStart > keyEnd) && (fieldEnd < keyStart || fieldEnd > keyEnd) && (keyStart < fieldStart || keyStart > fieldEnd) && (keyEnd < fieldStart || keyEnd > fieldEnd)) ? 0 : 1);
	}

	internal static unsafe void DLabelList_SetFileInfo(DLabelList* i, DFileInfo* pFileInfo)
	{
		*(int*)((nint)i + 0x1C) = (int)pFileInfo;
	}

	/// <summary>
	/// Clears the selected label (0x10) and key (0x4 = -1) and every label's flag, then marks the
	/// first label that holds iKey and has its first flag set. If none matches, the selection stays
	/// cleared. The bcm call comes before this work and the bcg call after it.
	/// </summary>
	internal static unsafe void DLabelList_SelectKey(DLabelList* i, int iKey)
	{
		bcm(i, iKey);
		DLabel* label = (DLabel*)(*(int*)((nint)i + 0x8));
		*(int*)((nint)i + 0x10) = 0;
		*(int*)((nint)i + 0x4) = -1;
		if (label != null)
		{
			do
			{
				DLabel_SetSelKey(label, 0);
				label = DLabel_GetNext(label);
			} while (label != null);
		}
		DLabel* pNext = (DLabel*)(*(int*)((nint)i + 0x8));
		if (pNext != null)
		{
			do
			{
				if (DLabel_IsFirstOfKey(pNext, iKey) != 0)
				{
					break;
				}
				pNext = DLabel_GetNext(pNext);
			} while (pNext != null);
		}
		if (pNext != null)
		{
			DLabel_SetSelKey(pNext, 1);
			*(int*)((nint)i + 0x10) = (int)pNext;
			*(int*)((nint)i + 0x4) = iKey;
		}
		bcg(i, iKey);
	}

	/// <summary>
	/// While no key is selected, the stored -1 makes this return 0 for every label.
	/// </summary>
	internal static unsafe int DLabelList_IsInSelKey(DLabelList* i, DLabel* pLabel)
	{
		return DLabel_IsInKey(pLabel, *(int*)((nint)i + 0x4));
	}

	/// <summary>
	/// Returns the zero-based i-th label, or null past the end, and leaves it as the cursor at
	/// 0x14. i = 2 advances twice to the third label, and a negative i returns the head.
	/// </summary>
	internal static unsafe DLabel* DLabelList_GetLabel(DLabelList* j, int i)
	{
		DLabel* ptr = (DLabel*)(*(int*)((nint)j + 0x8));
		*(int*)((nint)j + 0x14) = (int)ptr;
		DLabel* pNext = ptr;
		if (pNext != null)
		{
			do
			{
				if (i-- <= 0)
				{
					break;
				}
				ptr = DLabel_GetNext((DLabel*)(*(int*)((nint)j + 0x14)));
				*(int*)((nint)j + 0x14) = (int)ptr;
				pNext = ptr;
			} while (pNext != null);
		}
		*(int*)((nint)j + 0x14) = (int)pNext;
		return pNext;
	}

	/// <summary>
	/// The catch frees the 88 bytes only if bbl threw. The loop then asks bck for each next
	/// matching key, starting after the previous one, until it returns a negative value. The new
	/// label is appended at the tail at 0xC and also becomes the head when the list is empty.
	/// </summary>
	internal static unsafe void DLabelList_AddLabel(DLabelList* i, bb* strLabel, int iStart, int iLength)
	{
		DLabel* pDLabel;
		DLabel* ptr = (DLabel*)@new(88u);
		bool constructed = false;
		try
		{
			pDLabel = ((ptr == null) ? null : bbl(ptr, strLabel, iStart, iLength));
			constructed = true;
		}
		catch
		{
			if (!constructed)
			{
				delete((void*)ptr, 88u);
			}
			throw;
		}
		int key = -1;
		while (true)
		{
			key = bck(i, key + 1, iStart, iLength);
			if (key < 0)
			{
				break;
			}
			DLabel_AddKey(pDLabel, key);
		}
		if (*(int*)((nint)i + 0x8) == 0)
		{
			*(int*)((nint)i + 0x8) = (int)pDLabel;
		}
		else
		{
			DLabel_SetNext((DLabel*)(*(int*)((nint)i + 0xC)), pDLabel);
		}
		*(int*)((nint)i + 0xC) = (int)pDLabel;
	}

	internal static unsafe void DValueEdit_Destruct(DValueEdit* i)
	{
		bww((CEdit*)i);
	}

	internal static unsafe void DMyToolBar_Destruct(DMyToolBar* i)
	{
		byr((CToolBar*)i);
	}

	/// <summary>
	/// Clears 0x80, then passes to bvs the active child's view, or else the active child frame, or
	/// else the main frame when no child is active. Nothing happens when no main frame is stored at
	/// 0x84.
	/// </summary>
	internal static unsafe void DValueEdit_ReturnFocus(DValueEdit* i)
	{
		*(int*)((nint)i + 0x80) = 0;
		CMainFrame* pMainWnd = (CMainFrame*)(*(int*)((nint)i + 0x84));
		if (pMainWnd != null)
		{
			DTableFrame* pActiveFrame = (DTableFrame*)byq((CMDIFrameWnd*)pMainWnd, 0);
			if (pActiveFrame == null)
			{
				bvs((CWnd*)pMainWnd);
				return;
			}
			DTable* pTable = (DTable*)byp((CFrameWnd*)pActiveFrame);
			if (pTable != null)
			{
				bvs((CWnd*)pTable);
				return;
			}
			bvs((CWnd*)pActiveFrame);
		}
	}

	internal static unsafe AFX_MSGMAP* DMyToolBar_GetMessageMap(DMyToolBar* i)
	{
		return bcz();
	}

	internal static unsafe void DMyToolBar_Release(DMyToolBar* i)
	{
		uint num = (uint)(*(int*)((nint)i + 0xF0));
		if (num != 0)
		{
			bcw(num);
		}
	}

	internal static unsafe CRuntimeClass* CMainFrame_GetThisClass()
	{
		return byo();
	}

	internal static unsafe AFX_MSGMAP* CMainFrame_GetMessageMap(CMainFrame* i)
	{
		return bde();
	}

	/// <summary>
	/// Sends WM_SYSCOLORCHANGE to each direct child window, not to deeper descendants. The next
	/// sibling is fetched before each send. A null frame uses window handle 0.
	/// </summary>
	internal static unsafe void CMainFrame_OnSysColorChange(CMainFrame* i)
	{
		int hWnd;
		if (i == null)
		{
			hWnd = 0;
		}
		else
		{
			hWnd = *(int*)((nint)i + 0x20);
		}
		HWND__* hChild = GetWindow(hWnd, 5u);
		while (hChild != null)
		{
			HWND__* nextWindow = GetWindow(hChild, 2u);
			SendMessageA(hChild, 0x15u, 0u, 0);
			hChild = nextWindow;
		}
	}

	internal static unsafe void CMDIFrameWnd_Destruct(CMDIFrameWnd* i)
	{
		byi((CFrameWnd*)i);
	}

	/// <summary>
	/// Clears bit 0x8000 of the style field, at offset 0x20 of CREATESTRUCTA, after the base class
	/// has filled the structure. In MFC frames, that bit is the add-to-title flag.
	/// </summary>
	internal static unsafe int CMainFrame_PreCreateWindow(CMainFrame* i, tagCREATESTRUCTA* cs)
	{
		int result = bxw((CMDIFrameWnd*)i, cs);
		*(int*)((nint)cs + 0x20) = *(int*)((nint)cs + 0x20) & -32769;
		return result;
	}

	/// <summary>
	/// Maps the command range onto indexes from 0, so ID 32901 becomes 0 and 32905 becomes 4.
	/// </summary>
	internal static unsafe int CMainFrame_OnCommandRange(CMainFrame* i, uint nID)
	{
		bdr(i, (int)nID - 32901);
		return 1;
	}

	/// <summary>
	/// WM_CLOSE is posted, not sent, so the frame closes after this handler returns.
	/// </summary>
	internal static unsafe void CMainFrame_OnExit(CMainFrame* i)
	{
		PostMessageA(*(int*)((nint)i + 0x20), 0x10u, 0u, 0);
	}

	/// <summary>
	/// Each WM_MDIDESTROY is sent synchronously, so the next query for the active child already
	/// sees the previous one gone.
	/// </summary>
	internal static unsafe void CMainFrame_CloseAllWindows(CMainFrame* i)
	{
		CMDIChildWnd* pMDIChildWnd = byq((CMDIFrameWnd*)i, 0);
		if (pMDIChildWnd != null)
		{
			do
			{
				CMDIChildWnd_MDIDestroy(pMDIChildWnd);
				pMDIChildWnd = byq((CMDIFrameWnd*)i, 0);
			} while (pMDIChildWnd != null);
		}
	}

	internal static unsafe void CMainFrame_DoNothing(CMainFrame* i)
	{
	}

	internal static unsafe uint CFrameWnd_GetState(CFrameWnd* i)
	{
		return (uint)(*(int*)((nint)i + 0xD4));
	}

	/// <summary>
	/// WM_MDIDESTROY has to go to the MDI client window, which is the child's parent, with the
	/// child's handle as wParam.
	/// </summary>
	internal static unsafe void CMDIChildWnd_MDIDestroy(CMDIChildWnd* i)
	{
		HWND__* parent = GetParent(*(int*)((nint)i + 0x20));
		CWnd* pParentWnd = bvf(parent);
		SendMessageA(*(int*)((nint)pParentWnd + 0x20), 0x221u, (uint)(*(int*)((nint)i + 0x20)), 0);
	}

	internal static unsafe void delete(void* A_0, void* A_1, c.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void MConBuch_Destruct(MConBuch* i)
	{
		bqx((CDialog*)i);
	}

	internal static unsafe void MConBuch_DoDataExchange(MConBuch* i, CDataExchange* pDX)
	{
	}

	internal static unsafe AFX_MSGMAP* MConBuch_GetMessageMap(MConBuch* i)
	{
		return bev();
	}

	/// <summary>
	/// EM_LIMITTEXT limits control 100 to 0x3D (61) characters.
	/// </summary>
	internal static unsafe int MConBuch_OnInitDialog(MConBuch* i)
	{
		bvg((CDialog*)i);
		bxb((CWnd*)i, 0);
		SendMessageA(*(int*)((nint)bqd((CWnd*)i, 100) + 0x20), 0xC5u, 0x3Du, 0);
		return 1;
	}

	internal static unsafe void DTable_OnToggleGrid(DTable* i)
	{
		g_fGridVisible = g_fGridVisible == 0 ? 1 : 0;
		InvalidateRect(*(int*)((nint)i + 0x20), null, 1);
	}

	internal static unsafe void CMainFrame_OnToggleWarnings(CMainFrame* i)
	{
		g_fWarnings = g_fWarnings == 0 ? 1 : 0;
	}

	/// <summary>
	/// The read-only flag flips only while g_fROMode is 0. Otherwise the toggle is ignored.
	/// </summary>
	internal static unsafe void CMainFrame_OnToggleReadOnly(CMainFrame* i)
	{
		if (g_fROMode == 0)
		{
			g_fReadOnly = g_fReadOnly == 0 ? 1 : 0;
		}
	}

	internal static unsafe void DTable_OnToggleLongMoneyRed(DTable* i)
	{
		g_fLongMoneyRed = g_fLongMoneyRed == 0 ? 1 : 0;
		InvalidateRect(*(int*)((nint)i + 0x20), null, 1);
	}

	internal static unsafe int DTable_OnPreparePrinting(DTable* i, CPrintInfo* pInfo)
	{
		return byz((CView*)i, pInfo);
	}

	internal static unsafe void DTable_OnBeginPrinting(DTable* i, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal static unsafe void DTable_OnEndPrinting(DTable* i, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal static unsafe int CDC_GetDeviceCaps(CDC* i, int nIndex)
	{
		return GetDeviceCaps(*(int*)((nint)i + 0x8), nIndex);
	}

	internal static unsafe void CProgressDlg_Cleanup(CProgressDlg* i)
	{
	}

	internal static unsafe int CProgressDlg_DestroyWindow(CProgressDlg* i)
	{
		CProgressDlg_ReEnableParent(i);
		return bzj((CWnd*)i);
	}

	/// <summary>
	/// Calls bwo with 1 on the parent only when Create had set the flag at 0x13C. Because the flag
	/// is always cleared, repeated calls act at most once.
	/// </summary>
	internal static unsafe void CProgressDlg_ReEnableParent(CProgressDlg* i)
	{
		if (*(int*)((nint)i + 0x13C) != 0)
		{
			uint topParent = (uint)(*(int*)((nint)i + 0x94));
			if (topParent != 0)
			{
				bwo((CWnd*)topParent, 1);
			}
		}
		*(int*)((nint)i + 0x13C) = 0;
	}

	/// <summary>
	/// The top-level parent is stored at 0x94. If bzg reports it nonzero, it gets bwo(0) and the
	/// flag at 0x13C is set. When building dialog template 106 fails, the parent is restored before
	/// 0 is returned.
	/// </summary>
	internal static unsafe int CProgressDlg_Create(CProgressDlg* i, CWnd* pParent)
	{
		CWnd* pTopParent = bzh(pParent, 0);
		*(int*)((nint)i + 0x94) = (int)pTopParent;
		if (pTopParent != null && bzg(pTopParent) != 0)
		{
			bwo((CWnd*)(*(int*)((nint)i + 0x94)), 0);
			*(int*)((nint)i + 0x13C) = 1;
		}
		if (akk((CDialog*)i, 106, pParent) == 0)
		{
			CProgressDlg_ReEnableParent(i);
			return 0;
		}
		return 1;
	}

	internal static unsafe void CProgressDlg_DoDataExchange(CProgressDlg* i, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1003, (CWnd*)((nint)i + 0xA8));
	}

	internal static unsafe AFX_MSGMAP* CProgressDlg_GetMessageMap(CProgressDlg* i)
	{
		return bgu();
	}

	internal static unsafe void CProgressDlg_SetStatus(CProgressDlg* i, sbyte* lpszMessage)
	{
		bru(bqd((CWnd*)i, 1005), lpszMessage);
	}

	internal static unsafe void CProgressDlg_OnCancel(CProgressDlg* i)
	{
		*(int*)((nint)i + 0x138) = 1;
	}

	/// <summary>
	/// Keeps the full bounds at 0x12C and 0x130 but gives the control only 16-bit values. An upper
	/// bound of 70000 reaches the control as 4464.
	/// </summary>
	internal static unsafe void CProgressDlg_SetRange(CProgressDlg* i, int nLower, int nUpper)
	{
		*(int*)((nint)i + 0x12C) = nLower;
		*(int*)((nint)i + 0x130) = nUpper;
		CProgressCtrl_SetRange((CProgressCtrl*)((nint)i + 0xA8), (short)nLower, (short)nUpper);
	}

	/// <summary>
	/// The handle at 0xC8 belongs to the progress control embedded at 0xA8, which keeps its own
	/// handle at offset 0x20. PBM_SETPOS returns the previous position.
	/// </summary>
	internal static unsafe int CProgressDlg_SetPos(CProgressDlg* i, int nPos)
	{
		bgz(i);
		int result = SendMessageA(*(int*)((nint)i + 0xC8), 0x402u, (uint)nPos, 0);
		bhb(i, nPos);
		return result;
	}

	/// <summary>
	/// Reads the flag that OnCancel set and clears it, so each cancel click is reported once.
	/// </summary>
	internal static unsafe int CProgressDlg_CheckCancelButton(CProgressDlg* i)
	{
		bgz(i);
		int result = *(int*)((nint)i + 0x138);
		*(int*)((nint)i + 0x138) = 0;
		return result;
	}

	/// <summary>
	/// Packs the bounds into lParam as upper &lt;&lt; 16 | lower for PBM_SETRANGE. Each bound is
	/// cast to ushort first, so a negative lower bound cannot spill into the upper half.
	/// </summary>
	internal static unsafe void CProgressCtrl_SetRange(CProgressCtrl* i, short nLower, short nUpper)
	{
		SendMessageA(*(int*)((nint)i + 0x20), 0x401u, 0u, (ushort)nUpper << 16 | (ushort)nLower);
	}

	/// <summary>
	/// The head at 0x4 and the field at 0x8 are both set only by the first entry. Later entries go
	/// through DEntry_Append and leave 0x8 unchanged.
	/// </summary>
	internal static unsafe void DRecord_AddEntry(DRecord* i, DEntry* pEntry)
	{
		DEntry* pFirst = (DEntry*)(*(int*)((nint)i + 0x4));
		if (pFirst == null)
		{
			*(int*)((nint)i + 0x4) = (int)pEntry;
			*(int*)((nint)i + 0x8) = (int)pEntry;
		}
		else
		{
			DEntry_Append(pFirst, pEntry);
		}
	}

	internal static unsafe void DRecord_SetDirty(DRecord* i)
	{
		*(int*)((nint)i + 0x40) = 1;
	}

}

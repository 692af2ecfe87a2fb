internal partial class Module1
{
    /// <summary>
    /// Exchanges the text of dialog controls 1026 and 1027 with the string fields at offsets 120
    /// and 124. Through MFC's DDX_Text, the exchange goes control to field or field to control
    /// depending on the direction held in pDX.
    /// </summary>
    internal static unsafe void DoDataExchange(CAddADAMInstance* c, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1026, (ATL.j*)((nint)c + 120));
        DDX_Text(pDX, 1027, (ATL.j*)((nint)c + 124));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CAddADAMInstance* c) => anb();

    internal static unsafe int CreateDialog(CDialog* c, uint nIDTemplate, CWnd* pParentWnd) => anh(c, (ushort)nIDTemplate, pParentWnd);
    /// <summary>
    /// Reads the window handle stored at offset 32 of the CWnd and passes 1 to EnableWindow.
    /// DisableControl below reads the same slot and passes 0.
    /// </summary>
    internal static unsafe void EnableControl(CWnd* c) => EnableWindow(*(int*)((nint)c + 32), 1);
    internal static unsafe void DisableControl(CWnd* c) => EnableWindow(*(int*)((nint)c + 32), 0);
    internal static unsafe void Dump(CObject* c, CDumpContext* dc) { }
    internal static unsafe void AssertValid(CObject* c) { }
    internal static unsafe void Serialize(CObject* c, CArchive* ar) { }
    internal static unsafe void DoDataExchange(CWnd* c, CDataExchange* pDX) { }
    internal static unsafe void DestroyApp(CApp* c) => bkl((CWinApp*)c);
    internal static unsafe AFX_MSGMAP* GetMessageMap(CApp* c) => anw();
    internal static unsafe void DestroyBackupService(CADBackupService* c) => asd((CNTService*)c);
    internal static unsafe void OnUserDefinedRequest(CADBackupService* c, uint dwControl) { }
    internal static unsafe void DestroyBackup(CADBackupService.CADBackup* c) => awi((CADObjectBackupRestore*)c);
    /// <summary>
    /// Links a backup object to the service that owns it. The service pointer is stored at offset
    /// 7364 and the int at offset 7368 is zeroed. Both writes go through raw offsets, so they must
    /// match the CADBackup layout.
    /// </summary>
    internal static unsafe void InitializeBackup(CADBackupService.CADBackup* c, CADBackupService* pADBkpSvc)
    {
        *(CADBackupService**)((nint)c + 7364) = pADBkpSvc;
        *(int*)((nint)c + 7368) = 0;
    }

    internal static int _AfxInitManaged() => 0;
    /// <summary>
    /// Bounds-checked element access. The array base pointer is at offset 4 and the count at offset
    /// 8. The result is base + 4 * nIndex, so elements are 4 bytes each: with base 0x1000 and
    /// nIndex 3 the result is 0x100C. A negative index or one at or past the count goes to
    /// AfxThrowInvalidArgException, which throws, so the null return is not reached in that case.
    /// </summary>
    internal static unsafe ATL.j* GetElement(CStringArray* c, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)c + 8))
            return (ATL.j*)(nIndex * 4 + *(int*)((nint)c + 4));
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe void ReleaseSingleLock(CSingleLock* c) => bkf(c);

    internal static unsafe void FreeMemory(void* p) => delete(p);
    /// <summary>
    /// Maps an HRESULT onto an MFC exception. 0x8007000E, the standard out-of-memory HRESULT,
    /// becomes a memory exception, and every other value becomes an OLE exception that carries hr.
    /// Because the memory throw does not return, only one exception is raised.
    /// </summary>
    internal static void ThrowHResult(int hr)
    {
        if (hr == unchecked((int)0x8007000e))
            AfxThrowMemoryException();
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Subclasses ten dialog controls into CWnd members that start at offset 116 and sit 84 bytes
    /// apart (116, 200, … 872). Other methods of this dialog read each member's window handle at
    /// member offset + 32. For example, the handle of the member at 368 is at 400, and the handle
    /// of the member at 872 is at 904.
    /// </summary>
    internal static unsafe void DoDataExchange(CConfigDlg* c, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1020, (CWnd*)((nint)c + 116));
        DDX_Control(pDX, 1021, (CWnd*)((nint)c + 200));
        DDX_Control(pDX, 1019, (CWnd*)((nint)c + 284));
        DDX_Control(pDX, 1018, (CWnd*)((nint)c + 368));
        DDX_Control(pDX, 1006, (CWnd*)((nint)c + 452));
        DDX_Control(pDX, 1016, (CWnd*)((nint)c + 536));
        DDX_Control(pDX, 1015, (CWnd*)((nint)c + 620));
        DDX_Control(pDX, 1013, (CWnd*)((nint)c + 704));
        DDX_Control(pDX, 1012, (CWnd*)((nint)c + 788));
        DDX_Control(pDX, 1008, (CWnd*)((nint)c + 872));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CConfigDlg* c) => apx();
    internal static unsafe void IgnoreConfigEvent(CConfigDlg* c) { }
    /// <summary>
    /// Deletes every selected item of the list control whose handle is at offset 904, which belongs
    /// to the member bound to ID 1008. The first query starts at uint.MaxValue (that is, -1), so it
    /// finds the first selected item. After each delete, later items move down by one, so the next
    /// search starts from index - 1 and the item now at the old index is not skipped. Example:
    /// items 2 and 3 are selected. Item 2 is found and deleted, and old item 3 becomes item 2. The
    /// search after item 1 finds 2 and deletes it. The next search after item 1 returns -1.
    /// </summary>
    internal static unsafe void RemoveSelectedItems(CConfigDlg* c)
    {
        int index = SendMessageW(*(int*)((nint)c + 904), 0x100c, uint.MaxValue, 2);
        if (index != -1)
        {
            do
            {
                SendMessageW(*(int*)((nint)c + 904), 0x1008, (uint)index, 0);
                // When index is 0, index - 1 is -1, which becomes uint.MaxValue. The search then
                // starts from the top of the list again.
                index = SendMessageW(*(int*)((nint)c + 904), 0x100c, (uint)(index - 1), 2);
            }
            while (index != -1);
        }
    }
    /// <summary>
    /// Keeps two controls in step with a combo box. The handle at 400 belongs to the member bound
    /// to ID 1018. When its current selection is index 0, the members at 200 and 116 (IDs 1021 and
    /// 1020) get blc with 0. Otherwise they get blc with 1.
    /// </summary>
    internal static unsafe void UpdateDependentControls(CConfigDlg* c)
    {
        if (SendMessageW(*(int*)((nint)c + 400), 0x147, 0, 0) == 0)
        {
            blc((CWnd*)((nint)c + 200), 0);
            blc((CWnd*)((nint)c + 116), 0);
        }
        else
        {
            blc((CWnd*)((nint)c + 200), 1);
            blc((CWnd*)((nint)c + 116), 1);
            // When the combo at 232 (the member at 200) has no selection, so the query returns -1,
            // it is given a default selection of index 14. Combos that already have a selection
            // keep it.
            if (SendMessageW(*(int*)((nint)c + 232), 0x147, 0, 0) == -1)
                SendMessageW(*(int*)((nint)c + 232), 0x14e, 14, 0);
        }
    }
    internal static unsafe int DeleteFile(char* lpFileName) => DeleteFileW(lpFileName);

    internal static unsafe void SetCheck(CButton* c, int nCheck) => SendMessageW(*(int*)((nint)c + 32), 0xf1, (uint)nCheck, 0);
    internal static unsafe int SetCurSel(CComboBox* c, int nSelect) => SendMessageW(*(int*)((nint)c + 32), 0x14e, (uint)nSelect, 0);
    /// <summary>
    /// Reads the application object pointer from offset 4 of the current module state.
    /// </summary>
    internal static unsafe CWinApp* AfxGetApp() => *(CWinApp**)((nint)AfxGetModuleState() + 4);

    internal static unsafe void DoDataExchange(CConnectToDomain* c, CDataExchange* pDX) => DDX_Control(pDX, 1070, (CWnd*)((nint)c + 120));
    internal static unsafe AFX_MSGMAP* GetMessageMap(CConnectToDomain* c) => arj();

    internal static unsafe void DoDataExchange(CGPOProgress* c, CDataExchange* pDX) => DDX_Control(pDX, 1000, (CWnd*)((nint)c + 116));
    internal static unsafe AFX_MSGMAP* GetMessageMap(CGPOProgress* c) => ars();
    internal static unsafe void IgnoreProgressEvent(CGPOProgress* c) { }
    internal static unsafe void IgnoreProgressCommand(CGPOProgress* c) { }

    internal static unsafe void FreeBstr(ATL.CComBSTR* c) => SysFreeString(*(int*)c);
    /// <summary>
    /// The four LogServiceMessage methods share one shape: they call att on the event-log source
    /// embedded at offset 28, with type 4 and a fixed event ID. They differ only in that ID. The
    /// string at offset 20 goes through bkn and is passed as the insertion value.
    /// </summary>
    internal static unsafe void LogServiceMessage4(CNTService* c) => att((CNTEventLogSource*)((nint)c + 28), 0x4, 0x40000004u, bkn((ATL.o*)((nint)c + 20)));
    internal static unsafe void LogServiceMessage5(CNTService* c) => att((CNTEventLogSource*)((nint)c + 28), 0x4, 0x40000005u, bkn((ATL.o*)((nint)c + 20)));
    internal static unsafe void LogServiceMessage6(CNTService* c) => att((CNTEventLogSource*)((nint)c + 28), 0x4, 0x40000006u, bkn((ATL.o*)((nint)c + 20)));
    internal static unsafe void HandleServiceRequest(CNTService* c) => ase(c);
    internal static unsafe void LogServiceMessage11(CNTService* c) => att((CNTEventLogSource*)((nint)c + 28), 0x4, 0x4000000bu, bkn((ATL.o*)((nint)c + 20)));
    internal static unsafe void NoOpServiceHandlerA(CNTService* c) { }
    internal static unsafe void OnUserDefinedRequest(CNTService* c, uint dwControl) { }
    internal static unsafe void OnServiceMain(CNTService* c, uint dwArgc, char** lpszArgv) { }
    internal static unsafe void NoOpServiceHandlerB(CNTService* c) { }
    internal static unsafe void NoOpServiceHandlerC(CNTService* c) { }

    /// <summary>
    /// The service handle is kept in the first slot. Zero means no handle is open, and every close
    /// or attach path relies on that.
    /// </summary>
    internal static unsafe CNTScmService* ConstructScmService(CNTScmService* c) { *(int*)c = 0; return c; }
    internal static unsafe void DestroyScmService(CNTScmService* c) => CloseScmService(c);
    /// <summary>
    /// Closes the service handle only when one is open, then zeroes the slot. Calling it twice is
    /// harmless, which lets Destroy, Create and Attach call it freely.
    /// </summary>
    internal static unsafe void CloseScmService(CNTScmService* c)
    {
        var h = *(void**)c;
        if (h != null)
        {
            CloseServiceHandle((nint)h);
            *(int*)c = 0;
        }
    }
    /// <summary>
    /// Adopts hService as the open handle. A different existing handle is closed first. When the
    /// same handle is passed again it is left open, so attaching twice does not close the handle
    /// being kept. Always returns 1, including for a null handle.
    /// </summary>
    internal static unsafe int AttachScmService(CNTScmService* c, SC_HANDLE__* hService)
    {
        if (*(int*)c != (int)hService)
            CloseScmService(c);
        *(int*)c = (int)hService;
        return 1;
    }
    /// <summary>
    /// Any handle already held is closed before CreateServiceW runs, so a failed create leaves the
    /// object empty rather than holding the old service. The returned handle is stored whatever the
    /// outcome, and the result is 1 only when it is non-zero.
    /// </summary>
    internal static unsafe int CreateScmService(CNTScmService* c, CNTServiceControlManager* Manager, char* lpServiceName, char* lpDisplayName, uint dwDesiredAccess, uint dwServiceType, uint dwStartType, uint dwErrorControl, char* lpBinaryPathName, char* lpLoadOrderGroup, uint* lpdwTagId, char* lpDependencies, char* lpServiceStartName, char* lpPassword)
    {
        CloseScmService(c);
        var h = CreateServiceW(GetControlManagerHandle(Manager), lpServiceName, lpDisplayName, dwDesiredAccess, dwServiceType, dwStartType, dwErrorControl, lpBinaryPathName, lpLoadOrderGroup, lpdwTagId, lpDependencies, lpServiceStartName, lpPassword);
        *(nint*)c = (nint)h;
        return (int)h != 0 ? 1 : 0;
    }
    internal static unsafe int DeleteScmService(CNTScmService* c) => DeleteService((nint)(*(void**)c));
    /// <summary>
    /// A manager holds two slots: the manager handle at offset 0 and a database lock at offset 4.
    /// Both start at zero.
    /// </summary>
    internal static unsafe CNTServiceControlManager* ConstructControlManager(CNTServiceControlManager* c) { *(int*)c = 0; *(int*)((nint)c + 4) = 0; return c; }
    /// <summary>
    /// Releases the database lock before closing the manager handle, because the lock was taken
    /// through that manager.
    /// </summary>
    internal static unsafe void DestroyControlManager(CNTServiceControlManager* c)
    {
        UnlockControlManager(c);
        CloseControlManager(c);
    }
    internal static unsafe SC_HANDLE__* GetControlManagerHandle(CNTServiceControlManager* c) => *(SC_HANDLE__**)c;
    internal static unsafe void CloseControlManager(CNTServiceControlManager* c)
    {
        var h = *(void**)c;
        if (h != null)
        {
            CloseServiceHandle((nint)h);
            *(int*)c = 0;
        }
    }
    /// <summary>
    /// Opens a service through this manager's handle. On success the new handle is attached to
    /// service, replacing any handle it held. On failure service is left untouched and 0 is
    /// returned.
    /// </summary>
    internal static unsafe int OpenScmService(CNTServiceControlManager* c, char* lpServiceName, uint dwDesiredAccess, CNTScmService* service)
    {
        var h = OpenServiceW(*(nint*)c, lpServiceName, dwDesiredAccess);
        if (h != null)
        {
            AttachScmService(service, h);
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Returns 1 when no lock is held. Otherwise it returns UnlockServiceDatabase's result. The
    /// lock slot is cleared either way, so a failed unlock is not retried.
    /// </summary>
    internal static unsafe int UnlockControlManager(CNTServiceControlManager* c)
    {
        int result = 1;
        var h = *(void**)((nint)c + 4);
        if (h != null)
        {
            result = UnlockServiceDatabase((nint)h);
            *(int*)((nint)c + 4) = 0;
        }
        return result;
    }
    internal static unsafe CNTEventLogSource* ConstructEventLogSource(CNTEventLogSource* c) { *(int*)c = 0; return c; }
    internal static unsafe void DestroyEventLogSource(CNTEventLogSource* c) => DeregisterEventLogSource(c);
    /// <summary>
    /// Deregisters any source already held before registering the new one, so one object never
    /// holds two registrations. Returns 1 when RegisterEventSourceW gives a non-zero handle.
    /// </summary>
    internal static unsafe int RegisterEventLogSource(CNTEventLogSource* c, char* lpUNCServerName, char* lpSourceName)
    {
        DeregisterEventLogSource(c);
        var h = RegisterEventSourceW(lpUNCServerName, lpSourceName);
        *(nint*)c = (nint)h;
        return (int)h != 0 ? 1 : 0;
    }
    /// <summary>
    /// Like UnlockControlManager, this returns 1 when nothing is registered, and clears the slot
    /// whether or not DeregisterEventSource succeeds.
    /// </summary>
    internal static unsafe int DeregisterEventLogSource(CNTEventLogSource* c)
    {
        int result = 1;
        var h = *(void**)c;
        if (h != null)
        {
            result = DeregisterEventSource((nint)h);
            *(int*)c = 0;
        }
        return result;
    }

    /// <summary>
    /// The Win32 critical section lives at offset 8 of the object. A structured exception with code
    /// 0xC0000017, the NT no-memory status, raised while entering is turned into an MFC memory
    /// exception. Any other exception passes through unchanged.
    /// </summary>
    internal static unsafe int Lock(CCriticalSection* c)
    {
        try
        {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 8));
        }
        catch when (System.Runtime.InteropServices.Marshal.GetExceptionCode() == unchecked((int)0xc0000017))
        {
            AfxThrowMemoryException();
        }
        return 1;
    }

    /// <summary>
    /// The timeout is ignored and the call waits without limit, exactly like the overload without a
    /// timeout.
    /// </summary>
    internal static unsafe int Lock(CCriticalSection* c, uint dwTimeout) => Lock(c);
    internal static unsafe int Unlock(CSyncObject* c, int k, int* m) => 1;
    internal static unsafe int Unlock(CCriticalSection* c)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 8));
        return 1;
    }
    /// <summary>
    /// Returns 0 when InitializeCriticalSection raises the no-memory status, and 1 otherwise.
    /// Unlike Lock, it reports the failure to its caller instead of throwing.
    /// </summary>
    internal static unsafe int InitCriticalSection(CCriticalSection* c)
    {
        try
        {
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 8));
        }
        catch when (System.Runtime.InteropServices.Marshal.GetExceptionCode() == unchecked((int)0xc0000017))
        {
            return 0;
        }
        return 1;
    }
    internal static unsafe void delete(void* c, void* k) { }
    internal static unsafe void RegisterExitHandler() => _atexit_m((delegate*<void>)&aum);

    /// <summary>
    /// Orders items by a case-insensitive comparison (_wcsicmp) of the strings at offset 12.
    /// IsEqual below uses the same key, so "CN=A" and "cn=a" count as equal and neither sorts
    /// before the other.
    /// </summary>
    internal static unsafe int IsLessThan(CADObjectBackupRestoreItem* c, CADObjectBackupRestoreItem* cItem)
    {
        return _wcsicmp(bkn((ATL.o*)((nint)c + 12)), bkn((ATL.o*)((nint)cItem + 12))) < 0 ? 1 : 0;
    }
    internal static unsafe int IsEqual(CADObjectBackupRestoreItem* c, CADObjectBackupRestoreItem* cItem)
    {
        return _wcsicmp(bkn((ATL.o*)((nint)c + 12)), bkn((ATL.o*)((nint)cItem + 12))) == 0 ? 1 : 0;
    }
    internal static unsafe int OnObject(CADObjectBackupRestore* c, char* sDN) => 1;
    internal static unsafe int OnObjectDone(CADObjectBackupRestore* c, char* sDN, char* sClass) => 1;
    internal static unsafe int OnObject(CADObjectBackupRestore* c, char* sDN, char* sClass) => 1;
    internal static unsafe void OnError(CADObjectBackupRestore* c, uint dwError, char* sErrorDescription) { }
    internal static unsafe int OnAttribute(CADObjectBackupRestore* c, char* szAttributeName, char* szValue, char* szPrioValue) => 1;
    internal static unsafe int IsExcludedAttribute(CADObjectBackupRestore* c, char* szAttribute) => 0;

    /// <summary>
    /// Array serialization. Bit 0 of the archive mode word at offset 24 is MFC's loading flag. When
    /// it is clear, the element count from offset 8 goes to blz. When it is set, a count is taken
    /// from bly and the array is resized to it through axm before the elements are filled in.
    /// Either way, the element data is then handled by SerializeItems.
    /// </summary>
    internal static unsafe void SerializeItemArray(q* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            axm(c, (int)p, -1);
        }
        SerializeItems(k, *(CADObjectBackupRestoreItem**)((nint)c + 4), *(int*)((nint)c + 8));
    }
    /// <summary>
    /// Binary search for the first index whose item is not less than tValue. The range is [p, k),
    /// starting at [0, count). Items are 56 bytes apart: (n*8 &lt;&lt; 3) - n*8 = 64n - 8n = 56n.
    /// Example: keys a, c, e, g and tValue d. n=2 (e) is not less, so k=2. n=1 (c) is less, so p=2.
    /// The loop stops and returns 2. An empty array returns 0.
    /// </summary>
    internal static unsafe int FindInsertPosition(r* c, CADObjectBackupRestoreItem* tValue)
    {
        int k;
        int p = 0;
        k = *(int*)((nint)c + 8);
        if (0 < k)
        {
            do
            {
                int n = (k + p) / 2;
                if (IsLessThan((CADObjectBackupRestoreItem*)((nint)(*(CADObjectBackupRestoreItem**)((nint)c + 4)) + (uint)((uint)(n * 8) << 3) - ((uint)(n * 8))), tValue) != 0)
                    p = n + 1;
                else
                    k = n;
            }
            while (p < k);
        }
        return p;
    }
    /// <summary>
    /// Sorts the whole range 0 to count - 1 through axq. With count 0 the upper bound is -1.
    /// </summary>
    internal static unsafe void SortItems(r* c) { axq(c, 0, *(int*)((nint)c + 8) - 1); }
    internal static unsafe void DestroyItemList(u* c) { axb((q*)c); }
    /// <summary>
    /// A negative index throws. An index at or past the count first grows the array to nIndex + 1
    /// elements. Then the new element is handed to axs at the 56-byte slot for nIndex.
    /// </summary>
    internal static unsafe void SetAtGrow(q* c, int nIndex, CADObjectBackupRestoreItem* newElement)
    {
        if (nIndex < 0)
            AfxThrowInvalidArgException();
        if (nIndex >= *(int*)((nint)c + 8))
            axm(c, nIndex + 1, -1);
        axs((CADObjectBackupRestoreItem*)((nint)(*(CADObjectBackupRestoreItem**)((nint)c + 4)) + (uint)((uint)(nIndex * 8) << 3) - ((uint)(nIndex * 8))), newElement);
    }
    /// <summary>
    /// Copies nCount raw 56-byte items in chunks of at most 38,347,922 items. Since 38,347,922 * 56
    /// = 2,147,483,632, each chunk's byte count stays below 2^31. A null buffer is allowed only
    /// when nCount is 0. In the loading branch, a short transfer (the returned count differs from
    /// n) raises an archive exception with cause 3.
    /// </summary>
    internal static unsafe void SerializeItems(CArchive* ar, CADObjectBackupRestoreItem* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            CADObjectBackupRestoreItem* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 38347922u)
                        length = tnCount;
                    else
                        length = 38347922u;
                    uint n = length * 56;
                    blx(ar, (void*)k, n);
                    tnCount = tnCount - length;
                    // Moves the cursor past the bytes just handled. For example, a chunk of 1000
                    // items moves it by 56,000 bytes.
                    k = (CADObjectBackupRestoreItem*)((int)n + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            CADObjectBackupRestoreItem* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 38347922u)
                        length = tnCount;
                    else
                        length = 38347922u;
                    uint n = length * 56;
                    if (blw(ar, (void*)k, n) != n)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (CADObjectBackupRestoreItem*)((int)n + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
    }
    /// <summary>
    /// Both pointers must be non-null. Equality means the case-insensitive key match of IsEqual,
    /// returned as 1 or 0.
    /// </summary>
    internal static unsafe int CompareItems(CADObjectBackupRestoreItem* pElement1, CADObjectBackupRestoreItem* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        return IsEqual(pElement1, pElement2);
    }
    /// <summary>
    /// Maps memcpy_s error codes onto MFC exceptions. 0 (success) and 80 (the CRT truncation code)
    /// pass without a throw. 12 (ENOMEM) raises a memory exception. 22 and 34 (EINVAL and ERANGE),
    /// and any other code, raise an invalid-argument exception.
    /// </summary>
    internal static unsafe void CheckedMemcpy(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        switch (memcpy_s(_S1, _S1max, _S2, _N))
        {
            case 0: break;
            case 12: AfxThrowMemoryException(); break;
            case 22:
            case 34: AfxThrowInvalidArgException(); break;
            case 80: break;
            default: AfxThrowInvalidArgException(); break;
        }
    }

    /// <summary>
    /// A null pException is allowed and does nothing. Otherwise GetLastError is read once and
    /// stored raw at offset 12. Its value after bmj is stored at offset 8, and lpszFileName is
    /// copied into the string at offset 16.
    /// </summary>
    internal static unsafe void _AfxFillExceptionInfoEx(CFileException* pException, char* lpszFileName)
    {
        if (pException != null)
        {
            uint code = GetLastError();
            *(int*)((nint)pException + 12) = (int)code;
            *(int*)((nint)pException + 8) = bmj((int)code);
            bje((ATL.j*)((nint)pException + 16), lpszFileName);
        }
    }

    /// <summary>
    /// The handle at offset 4 uses -1 to mean no open file, so flushing a closed file does nothing.
    /// When FlushFileBuffers fails, the last error and the file name at offset 12 are handed to
    /// bmi.
    /// </summary>
    internal static unsafe void FlushFile(CFileEx* c)
    {
        uint h = *(uint*)((nint)c + 4);
        if (h != unchecked((uint)-1))
        {
            int ok = FlushFileBuffers(h);
            if (ok == 0)
                bmi((int)GetLastError(), bkn((ATL.o*)((nint)c + 12)));
        }
    }
    /// <summary>
    /// The object's state is reset (handle -1, offset 8 zeroed, bmg on the name at offset 12)
    /// before any failure is reported. The object is therefore left closed even if bmi throws, and
    /// a later close finds nothing to release.
    /// </summary>
    internal static unsafe void CloseFile(CFileEx* c)
    {
        bool closeFailed = false;
        CFileEx* ppsz;
        uint h = *(uint*)((nint)c + 4);
        if (h != unchecked((uint)-1))
        {
            closeFailed = CloseHandle(h) == 0;
        }
        *(int*)((nint)c + 4) = -1;
        *(int*)((nint)c + 8) = 0;
        ppsz = (CFileEx*)((nint)c + 12);
        bmg((ATL.o*)(ppsz));
        if (closeFailed)
            bmi((int)GetLastError(), bkn((ATL.o*)ppsz));
    }
    /// <summary>
    /// Closes without reporting: the CloseHandle result is ignored, so it can run on a path that is
    /// already handling another error.
    /// </summary>
    internal static unsafe void AbortFile(CFileEx* c)
    {
        uint h = *(uint*)((nint)c + 4);
        if (h != unchecked((uint)-1))
        {
            CloseHandle(h);
            *(int*)((nint)c + 4) = -1;
        }
        bmg((ATL.o*)((nint)c + 12));
    }
    internal static unsafe uint GetBufferPtr(CFileEx* c, uint nCommand, uint nCount, void** ppBufStart, void** ppBufMax) { return 0U; }
    internal static unsafe void SetFileName(CFileEx* c, char* lpszNewName) { }
    internal static unsafe CRuntimeClass* GetRuntimeClass() => bmh();

    internal static void InitPathSeparator() => aaz = '\\';
    internal static void InitKeyValueSeparator() => aba = '=';
    internal static void InitLineFeed() => abb = (byte)'\n';
    internal static unsafe void ReleaseIniFile(CIniFile* c) { if (*(int*)((nint)c + 4) != 0) bal(c); }
    /// <summary>
    /// Same bounds-checked 4-byte element access as GetElement, applied to the line array: base at
    /// offset 4, count at offset 8.
    /// </summary>
    internal static unsafe ATL.j* GetLineAt(cn* c, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)c + 8))
            return (ATL.j*)(nIndex * 4 + *(int*)((nint)c + 4));
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Same count handling as SerializeItemArray, driven by the loading bit at offset 24, with bap
    /// doing the resize. The element data is then handed to bml with the raw base and count.
    /// </summary>
    internal static unsafe void SerializeLines(cn* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            bap(c, (int)p, -1);
        }
        bml(k, *(int*)((nint)c + 4), *(int*)((nint)c + 8));
    }
    /// <summary>
    /// Sections are 44 bytes apart, so index 2 of an array based at 0x2000 is at 0x2058.
    /// Out-of-range indexes throw.
    /// </summary>
    internal static unsafe CIniFile.Section* GetSectionAt(co* c, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)c + 8))
            return (CIniFile.Section*)(nIndex * 44 + *(int*)((nint)c + 4));
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe void SerializeSectionArray(co* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            bau(c, (int)p, -1);
        }
        SerializeSections(k, *(CIniFile.Section**)((nint)c + 4), *(int*)((nint)c + 8));
    }
    /// <summary>
    /// The same chunked copy as SerializeItems, with 44-byte sections. 48,806,446 * 44 =
    /// 2,147,483,624, so each chunk stays below 2^31 bytes.
    /// </summary>
    internal static unsafe void SerializeSections(CArchive* ar, CIniFile.Section* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            CIniFile.Section* k = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint length;
                    if (tnCount < 48806446u)
                        length = tnCount;
                    else
                        length = 48806446u;
                    uint n = length * 44;
                    blx(ar, (void*)k, n);
                    tnCount = tnCount - length;
                    k = (CIniFile.Section*)((int)n + (uint)k);
                }
                while (tnCount != 0);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            CIniFile.Section* k = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint length;
                    if (tnCount < 48806446u)
                        length = tnCount;
                    else
                        length = 48806446u;
                    uint n = length * 44;
                    if (blw(ar, (void*)k, n) != n)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (CIniFile.Section*)((int)n + (uint)k);
                }
                while (tnCount != 0);
            }
        }
    }

    internal static unsafe void DestroySystemRoot(_SystemRoot* c) { bkm((COleDispatchDriver*)c); }
    internal static unsafe void DestroyAcl(fx* c) { bcn((cp*)c); }
    internal static unsafe void DestroyAcl(fy* c) { bcq((cq*)c); }
    internal static unsafe void DestroyAces(_CAces* c) { bkm((COleDispatchDriver*)c); }
    internal static unsafe void DestroyAssoc(cp.CAssoc* c) { bjg((ATL.j*)c); }

    /// <summary>
    /// Chunked copy of 4-byte ints. 0x1FFFFFFF * 4 = 0x7FFFFFFC, so each chunk's byte count fits in
    /// a signed int. A short transfer while loading raises an archive exception with cause 3.
    /// </summary>
    internal static unsafe void SerializeInts(CArchive* ar, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            int* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    blx(ar, (void*)k, length * 4);
                    tnCount = tnCount - length;
                    k = (int*)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            int* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    uint t = length * 4;
                    if (blw(ar, (void*)k, t) != t)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (int*)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
    }
    /// <summary>
    /// Same pattern with 16-byte items. 0x7FFFFFF * 16 = 0x7FFFFFF0, which keeps every chunk below
    /// 2^31 bytes.
    /// </summary>
    internal static unsafe void SerializeGlobalItems(CArchive* ar, CSWADGlobalItem* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            CSWADGlobalItem* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x7FFFFFF)
                        length = tnCount;
                    else
                        length = 0x7FFFFFF;
                    uint n = length * 16;
                    blx(ar, (void*)k, n);
                    tnCount = tnCount - length;
                    k = (CSWADGlobalItem*)((int)n + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            CSWADGlobalItem* k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x7FFFFFF)
                        length = tnCount;
                    else
                        length = 0x7FFFFFF;
                    uint n = length * 16;
                    if (blw(ar, (void*)k, n) != n)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (CSWADGlobalItem*)((int)n + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
    }
    internal static unsafe void DestroyAssoc(cq.CAssoc* c) { bdh((cq.CPair*)c); }
    /// <summary>
    /// Null pointers throw. Otherwise the result is 1 when bkt on the first string and the second
    /// string's bkn value gives 0, and 0 otherwise.
    /// </summary>
    internal static unsafe int CompareStrings(ATL.j* pElement1, ATL.j* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        return bkt(pElement1, bkn((ATL.o*)pElement2)) == 0 ? (byte)1 : (byte)0;
    }

    /// <summary>
    /// Serializes an array of 4-byte property pointers. The count goes out or comes in according to
    /// the loading bit, with bef resizing when loading. Only the pointer values themselves pass
    /// through the archive.
    /// </summary>
    internal static unsafe void SerializePropertyArray(ge* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            bef(c, (int)p, -1);
        }
        SerializeProperties(k, *(CSWIADsProperty***)((nint)c + 4), *(int*)((nint)c + 8));
    }
    internal static unsafe void SerializeExtendedRightArray(gd* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            beh(c, (int)p, -1);
        }
        SerializeExtendedRights(k, *(CSWIADsExtendedRight***)((nint)c + 4), *(int*)((nint)c + 8));
    }
    /// <summary>
    /// Copies the raw pointer values, not the objects they point to, in chunks of at most
    /// 0x1FFFFFFF entries of 4 bytes each.
    /// </summary>
    internal static unsafe void SerializeProperties(CArchive* ar, CSWIADsProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            CSWIADsProperty** k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    blx(ar, (void*)k, length * 4);
                    tnCount = tnCount - length;
                    k = (CSWIADsProperty**)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            CSWIADsProperty** k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    uint t = length * 4;
                    if (blw(ar, (void*)k, t) != t)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (CSWIADsProperty**)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
    }
    /// <summary>
    /// Identical to SerializeProperties apart from the element type: raw 4-byte pointers, chunked,
    /// with a length check when loading.
    /// </summary>
    internal static unsafe void SerializeExtendedRights(CArchive* ar, CSWIADsExtendedRight** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint tnCount = (uint)nCount;
            CSWIADsExtendedRight** k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    blx(ar, (void*)k, length * 4);
                    tnCount = tnCount - length;
                    k = (CSWIADsExtendedRight**)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
        else
        {
            uint tnCount = (uint)nCount;
            CSWIADsExtendedRight** k = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint length;
                    if (tnCount < 0x1FFFFFFF)
                        length = tnCount;
                    else
                        length = 0x1FFFFFFF;
                    uint t = length * 4;
                    if (blw(ar, (void*)k, t) != t)
                        AfxThrowArchiveException(3, 0);
                    tnCount = tnCount - length;
                    k = (CSWIADsExtendedRight**)((int)(length * 4) + (uint)k);
                }
                while (tnCount > 0u);
            }
        }
    }
    /// <summary>
    /// Bounds-checked access to the 4-byte class-pointer slots. The result is the address of the
    /// slot, not the pointer stored in it.
    /// </summary>
    internal static unsafe CSWIADsClass** GetClassAt(gf* c, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)c + 8))
            return (CSWIADsClass**)(nIndex * 4 + *(int*)((nint)c + 4));
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Same count handling as the other Serialize*Array methods, with bes resizing when loading.
    /// The element pointers are then passed to bet.
    /// </summary>
    internal static unsafe void SerializeClassArray(gf* c, CArchive* k)
    {
        if ((*(int*)((nint)k + 24) & 1) == 0)
        {
            blz(k, (uint)(*(int*)((nint)c + 8)));
        }
        else
        {
            var p = bly(k);
            bes(c, (int)p, -1);
        }
        bet(k, *(CSWIADsClass***)((nint)c + 4), *(int*)((nint)c + 8));
    }
}

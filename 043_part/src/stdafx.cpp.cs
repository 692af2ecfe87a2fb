/*
 * Free helpers that work on native MFC, ATL, service and security objects through raw pointers at
 * fixed byte offsets. They cover dialog data exchange and enable logic, handle wrappers for the
 * service control manager and the event log, a critical section, security object buffer
 * bookkeeping, copying and filling of ACE and Hop arrays, and archive serialization of arrays. The
 * handle wrappers follow one pattern. The constructor zeroes the handle slot, open or register
 * first closes any held handle, and close or deregister acts only on a nonzero slot and then
 * zeroes it. Each destructor ends in those close calls. Security objects mark a buffer they own
 * with a flag byte beside its pointer, and only a set flag sends the pointer to bwk.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
    internal static unsafe void RegisterExitHandler() {
        // The address of ati is cast to an unmanaged pointer to a function with no arguments
        // before it is handed to _atexit_m.
        _atexit_m((delegate*<void>)(&ati));
    }

    internal static unsafe void AppDestruct(CApp* a) {
        // Teardown of a CApp is exactly bwi's teardown on its CWinApp view, with nothing added
        // here.
        bwi((CWinApp*)a);
    }

    internal static unsafe void SystemRootDestruct(_SystemRoot* a) {
        bwr((COleDispatchDriver*)a);
    }

    internal static unsafe AFX_MSGMAP* AppGetMessageMap(CApp* a) {
        return atq();
    }

    internal static unsafe sbyte* LogicErrorWhat(std.logic_error* a) {
        // The text comes from the std.bd member 12 bytes into the logic_error, not from the start
        // of the object.
        return bvw((std.bd*)((nint)a + 12));
    }

    internal static unsafe void SingleLockDestruct(CSingleLock* a) {
        bwd(a);
    }

    internal static unsafe void DeletePointer(void* p) {
        delete(p);
    }

    /// <summary>
    /// Empty body: archiving a CObject through this helper transfers no data.
    /// </summary>
    internal static unsafe void ObjectSerialize(CObject* a, CArchive* ar) {
    }

    internal static unsafe void ObjectAssertValid(CObject* a) {
    }

    internal static unsafe void ObjectDump(CObject* a, CDumpContext* dc) {
    }

    internal static unsafe void RepairProgressDoDataExchange(CATRepairProgress* a, CDataExchange* pDX) {
        // Binds control ID 1000 to the CWnd embedded 116 bytes into the dialog.
        DDX_Control(pDX, 1000, (CWnd*)((nint)a + 116));
    }

    internal static unsafe AFX_MSGMAP* RepairProgressGetMessageMap(CATRepairProgress* a) {
        return ave();
    }

    internal static unsafe void RepairProgressHandler1(CATRepairProgress* a) {
    }

    internal static unsafe void RepairProgressHandler2(CATRepairProgress* a) {
    }

    /// <summary>
    /// Writes 1 to the int at offset 224; RepairProgressIsFlagClear reads the same slot, so after
    /// this call it returns 0.
    /// </summary>
    internal static unsafe void RepairProgressSetFlag(CATRepairProgress* a) {
        *(int*)((nint)a + 224) = 1;
    }

    internal static unsafe int RepairProgressIsFlagClear(CATRepairProgress* a) {
        // Returns 1 while the slot at 224 is zero, as before any RepairProgressSetFlag call, and 0
        // otherwise.
        return *(int*)((nint)a + 224) == 0 ? 1 : 0;
    }

    internal static unsafe int DialogCreate(CDialog* a, uint nIDTemplate, CWnd* pParentWnd) {
        // The template ID is cut to 16 bits, so 0x10005 would arrive as 5.
        return avn(a, (ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe void ComBstrFree(ATL.CComBSTR* a) {
        // The string pointer is the first int of the CComBSTR object.
        SysFreeString(*(int*)a);
    }

    /// <summary>
    /// One specific HRESULT becomes an MFC memory exception, which does not return. Every other
    /// value, success codes included, reaches AfxThrowOleException.
    /// </summary>
    internal static void ThrowComError(int hr) {
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe CWinApp* AfxGetApp() {
        // The application pointer is the int stored 4 bytes into the module state.
        return (CWinApp*)(*(int*)((nint)AfxGetModuleState() + 4));
    }

    internal static unsafe void WindowDoDataExchange(CWnd* a, CDataExchange* pDX) {
    }

    internal static unsafe void WindowDisable(CWnd* a) {
        // The window handle is the int at offset 32 of the CWnd. WindowEnable below differs only
        // in passing 1.
        EnableWindow(*(int*)((nint)a + 32), 0);
    }

    internal static unsafe void WindowEnable(CWnd* a) {
        EnableWindow(*(int*)((nint)a + 32), 1);
    }

    /// <summary>
    /// Controls sit 84 bytes apart from offset 200 onward, with one more at 116. Value slots start
    /// at 788. IDs 1018, 1036 and 1013 are each bound twice, as a control and as a value. The
    /// control bindings come first, so the controls are attached before their values are exchanged.
    /// </summary>
    internal static unsafe void ConfigDlgDoDataExchange(CConfigDlg* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1016, (CWnd*)((nint)a + 200));
        DDX_Control(pDX, 1015, (CWnd*)((nint)a + 284));
        DDX_Control(pDX, 1039, (CWnd*)((nint)a + 368));
        DDX_Control(pDX, 1013, (CWnd*)((nint)a + 452));
        DDX_Control(pDX, 1018, (CWnd*)((nint)a + 536));
        DDX_Control(pDX, 1017, (CWnd*)((nint)a + 620));
        DDX_Control(pDX, 1005, (CWnd*)((nint)a + 704));
        DDX_Control(pDX, 1036, (CWnd*)((nint)a + 116));
        DDX_Text(pDX, 1004, (ATL.aq*)((nint)a + 788));
        DDX_Text(pDX, 1036, (ATL.aq*)((nint)a + 792));
        DDX_Check(pDX, 1018, (int*)((nint)a + 796));
        DDX_Text(pDX, 1013, (ATL.aq*)((nint)a + 800));
    }

    internal static unsafe AFX_MSGMAP* ConfigDlgGetMessageMap(CConfigDlg* a) {
        return awo();
    }

    internal static unsafe void ConfigDlgHandler1(CConfigDlg* a) {
    }

    internal static unsafe void ConfigDlgOnCheckChanged(CConfigDlg* a) {
        // Offset 568 is 32 bytes into the control at 536, which is bound to ID 1018, so message
        // 240 goes to that control's handle. awx runs only on a nonzero reply.
        if (SendMessageW(*(int*)((nint)a + 568), 240u, 0u, 0) != 0) {
            awx(a);
        }
    }

    internal static unsafe void ConfigDlgHandler2(CConfigDlg* a) {
    }

    /// <summary>
    /// Same stride layout as the config dialog. ID 1015 is bound as text at 1040 and, last of all,
    /// as a control at 1080. ID 1032 is the control at 536 and the check value at 1068.
    /// </summary>
    internal static unsafe void EMailSettingsDoDataExchange(CEMailSettings* a, CDataExchange* pDX) {
        DDX_Control(pDX, 1039, (CWnd*)((nint)a + 116));
        DDX_Control(pDX, 1021, (CWnd*)((nint)a + 200));
        DDX_Control(pDX, 1020, (CWnd*)((nint)a + 284));
        DDX_Control(pDX, 1013, (CWnd*)((nint)a + 368));
        DDX_Control(pDX, 1028, (CWnd*)((nint)a + 452));
        DDX_Control(pDX, 1032, (CWnd*)((nint)a + 536));
        DDX_Control(pDX, 1016, (CWnd*)((nint)a + 620));
        DDX_Control(pDX, 1035, (CWnd*)((nint)a + 704));
        DDX_Control(pDX, 1034, (CWnd*)((nint)a + 788));
        DDX_Control(pDX, 1033, (CWnd*)((nint)a + 872));
        DDX_Text(pDX, 1015, (ATL.aq*)((nint)a + 1040));
        DDX_Text(pDX, 1016, (ATL.aq*)((nint)a + 1044));
        DDX_Text(pDX, 1021, (ATL.aq*)((nint)a + 1048));
        DDX_Text(pDX, 1020, (ATL.aq*)((nint)a + 1052));
        DDX_Text(pDX, 1013, (ATL.aq*)((nint)a + 1056));
        DDX_Text(pDX, 1028, (ATL.aq*)((nint)a + 1060));
        DDX_Text(pDX, 1033, (ATL.aq*)((nint)a + 1064));
        DDX_Check(pDX, 1032, (int*)((nint)a + 1068));
        DDX_Text(pDX, 1035, (ATL.aq*)((nint)a + 1072));
        DDX_Text(pDX, 1034, (ATL.aq*)((nint)a + 1076));
        DDX_Control(pDX, 1015, (CWnd*)((nint)a + 1080));
    }

    internal static unsafe AFX_MSGMAP* EMailSettingsGetMessageMap(CEMailSettings* a) {
        return axq();
    }

    internal static unsafe void EMailSettingsHandler(CEMailSettings* a) {
    }

    internal static unsafe int EMailSettingsOnInitDialog(CEMailSettings* a) {
        // bwz runs on the CDialog base first, so the later calls see the state it leaves, and then
        // axv runs.
        bwz((CDialog*)a);
        axv(a);
        int enable;
        // The control at 116 (ID 1039) is enabled only when bvj is false for both strings, the ID
        // 1033 text at 1064 and the ID 1034 text at 1076. The two edit-change handlers repeat this
        // rule and must stay in step with it.
        if (!bvj((ATL.bc*)((nint)a + 1064)) && !bvj((ATL.bc*)((nint)a + 1076))) {
            enable = 1;
        } else {
            enable = 0;
        }
        bxq((CWnd*)((nint)a + 116), enable);
        // Always reports 1 to the caller.
        return 1;
    }

    internal static unsafe void EMailSettingsOnCheckChanged(CEMailSettings* a) {
        // The reply from the control at 536 (ID 1032) is passed straight on as the enable value.
        // The message is sent once for each of the three targets: 704 (ID 1035), 1080 (ID 1015)
        // and 620 (ID 1016).
        bxq((CWnd*)((nint)a + 704), SendMessageW(*(int*)((nint)a + 568), 240u, 0u, 0));
        bxq((CWnd*)((nint)a + 1080), SendMessageW(*(int*)((nint)a + 568), 240u, 0u, 0));
        bxq((CWnd*)((nint)a + 620), SendMessageW(*(int*)((nint)a + 568), 240u, 0u, 0));
    }

    internal static unsafe void EMailSettingsOnEditChange1(CEMailSettings* a) {
        // bxo is called on the dialog with 1 before the enable rule is evaluated again.
        bxo((CWnd*)a, 1);
        int enable;
        if (!bvj((ATL.bc*)((nint)a + 1064)) && !bvj((ATL.bc*)((nint)a + 1076))) {
            enable = 1;
        } else {
            enable = 0;
        }
        bxq((CWnd*)((nint)a + 116), enable);
    }

    internal static unsafe void EMailSettingsOnEditChange2(CEMailSettings* a) {
        // Same body as EMailSettingsOnEditChange1; a change to either copy should be made to both.
        bxo((CWnd*)a, 1);
        int enable;
        if (!bvj((ATL.bc*)((nint)a + 1064)) && !bvj((ATL.bc*)((nint)a + 1076))) {
            enable = 1;
        } else {
            enable = 0;
        }
        bxq((CWnd*)((nint)a + 116), enable);
    }

    internal static unsafe void ServiceReportEvent4(CNTService* a) {
        // The event source is the object at offset 32, the string comes from bwm on offset 24, and
        // the type value is 4. The four report methods differ only in event ID: 1073741828 is
        // 0x40000004, and the others end in 5, 6 and 0xB.
        azs((CNTEventLogSource*)((nint)a + 32), (ushort)4, 1073741828u, bwm((ATL.bc*)((nint)a + 24)));
    }

    internal static unsafe void ServiceReportEvent5(CNTService* a) {
        azs((CNTEventLogSource*)((nint)a + 32), (ushort)4, 1073741829u, bwm((ATL.bc*)((nint)a + 24)));
    }

    internal static unsafe void ServiceReportEvent6(CNTService* a) {
        azs((CNTEventLogSource*)((nint)a + 32), (ushort)4, 1073741830u, bwm((ATL.bc*)((nint)a + 24)));
    }

    internal static unsafe void ServiceCallDefault(CNTService* a) {
        // Forwards straight to ayd.
        ayd(a);
    }

    internal static unsafe void ServiceReportEvent11(CNTService* a) {
        azs((CNTEventLogSource*)((nint)a + 32), (ushort)4, 1073741835u, bwm((ATL.bc*)((nint)a + 24)));
    }

    internal static unsafe void ServiceHandler1(CNTService* a) {
    }

    internal static unsafe void ServiceOnControl(CNTService* a, uint dwControl) {
    }

    internal static unsafe void ServiceOnStart(CNTService* a, uint dwArgc, char** lpszArgv) {
    }

    internal static unsafe void ServiceHandler2(CNTService* a) {
    }

    internal static unsafe void ServiceHandler3(CNTService* a) {
    }

    internal static unsafe CNTScmService* ScmServiceConstruct(CNTScmService* a) {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void ScmServiceDestruct(CNTScmService* a) {
        ScmServiceClose(a);
    }

    internal static unsafe void ScmServiceClose(CNTScmService* a) {
        // The handle is the only int in the object. It is closed once and then zeroed, so a second
        // call makes no CloseServiceHandle call.
        uint handle = (uint)(*(int*)a);
        if (handle != 0u) {
            CloseServiceHandle(handle);
            *(int*)a = 0;
        }
    }

    internal static unsafe int ScmServiceAttach(CNTScmService* a, SC_HANDLE__* hService) {
        // The old handle is closed only when a different one arrives, so attaching the handle
        // already held keeps it open. A null argument closes the old handle and leaves the slot
        // zero.
        if (*(int*)a != (nint)hService) {
            ScmServiceClose(a);
        }
        *(int*)a = (int)hService;
        return 1;
    }

    internal static unsafe int ScmServiceCreate(CNTScmService* a, CNTServiceControlManager* Manager, char* lpServiceName, char* lpDisplayName, uint dwDesiredAccess, uint dwServiceType, uint dwStartType, uint dwErrorControl, char* lpBinaryPathName, char* lpLoadOrderGroup, uint* lpdwTagId, char* lpDependencies, char* lpServiceStartName, char* lpPassword) {
        // Any held handle is closed first. The CreateServiceW result is then stored even when it
        // is null, so after a failure the slot is zero and the method returns 0.
        ScmServiceClose(a);
        SC_HANDLE__* hService = CreateServiceW(ScmManagerGetHandle(Manager), lpServiceName, lpDisplayName, dwDesiredAccess, dwServiceType, dwStartType, dwErrorControl, lpBinaryPathName, lpLoadOrderGroup, lpdwTagId, lpDependencies, lpServiceStartName, lpPassword);
        *(int*)a = (int)hService;
        int result;
        if (hService == null) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }

    internal static unsafe int ScmServiceDelete(CNTScmService* a) {
        // Passes the stored handle directly to DeleteService and returns its result.
        return DeleteService(*(int*)a);
    }

    internal static unsafe CNTServiceControlManager* ScmManagerConstruct(CNTServiceControlManager* a) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe void ScmManagerDestruct(CNTServiceControlManager* a) {
        // The lock is released while the manager handle is still open, and the handle is closed
        // after it.
        ScmManagerUnlock(a);
        ScmManagerClose(a);
    }

    internal static unsafe SC_HANDLE__* ScmManagerGetHandle(CNTServiceControlManager* a) {
        return (SC_HANDLE__*)(*(int*)a);
    }

    internal static unsafe void ScmManagerClose(CNTServiceControlManager* a) {
        uint handle = (uint)(*(int*)a);
        if (handle != 0u) {
            CloseServiceHandle(handle);
            *(int*)a = 0;
        }
    }

    internal static unsafe int ScmManagerOpenService(CNTServiceControlManager* a, char* lpServiceName, uint dwDesiredAccess, CNTScmService* service) {
        // On failure the given service object keeps whatever handle it had; on success Attach
        // replaces that handle.
        SC_HANDLE__* hService = OpenServiceW(*(int*)a, lpServiceName, dwDesiredAccess);
        int result;
        if (hService != null) {
            ScmServiceAttach(service, hService);
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }

    internal static unsafe int ScmManagerUnlock(CNTServiceControlManager* a) {
        // With no lock held the result stays 1. Otherwise it is UnlockServiceDatabase's result,
        // and the slot is zeroed whatever that result is.
        int result = 1;
        uint serviceLock = (uint)(*(int*)((nint)a + 4));
        if (serviceLock != 0u) {
            result = UnlockServiceDatabase(serviceLock);
            *(int*)((nint)a + 4) = 0;
        }
        return result;
    }

    internal static unsafe CNTEventLogSource* EventLogSourceConstruct(CNTEventLogSource* a) {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void EventLogSourceDestruct(CNTEventLogSource* a) {
        EventLogSourceDeregister(a);
    }

    internal static unsafe int EventLogSourceRegister(CNTEventLogSource* a, char* lpUNCServerName, char* lpSourceName) {
        // Same order as ScmServiceCreate: release first, then store the result even if it is null,
        // and return 0 for null.
        EventLogSourceDeregister(a);
        void* eventSource = RegisterEventSourceW(lpUNCServerName, lpSourceName);
        *(int*)a = (int)eventSource;
        int result;
        if (eventSource == null) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }

    internal static unsafe int EventLogSourceDeregister(CNTEventLogSource* a) {
        // Returns 1 when nothing is registered.
        int result = 1;
        uint eventSource = (uint)(*(int*)a);
        if (eventSource != 0u) {
            result = DeregisterEventSource(eventSource);
            *(int*)a = 0;
        }
        return result;
    }

    internal static unsafe int CriticalSectionLock(CCriticalSection* a) {
        try {
            // The critical section is 8 bytes into the object. Only a structured exception with
            // this one code becomes an MFC memory exception; any other propagates.
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)a + 8));
        } catch when (-1073741801 == Marshal.GetExceptionCode()) {
            AfxThrowMemoryException();
        }
        return 1;
    }

    internal static unsafe int CriticalSectionLock(CCriticalSection* a, uint dwTimeout) {
        // The timeout is ignored, and the lock waits without limit.
        return CriticalSectionLock(a);
    }

    internal static unsafe int SyncObjectUnlock(CSyncObject* a, int p, int* s) {
        // Always reports 1 and touches nothing.
        return 1;
    }

    internal static unsafe int CriticalSectionUnlock(CCriticalSection* a) {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)a + 8));
        return 1;
    }

    internal static unsafe int CriticalSectionInit(CCriticalSection* a) {
        try {
            // Unlike Lock, the same exception code is reported as a return value of 0 instead of
            // being thrown.
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((nint)a + 8));
        } catch when (-1073741801 == Marshal.GetExceptionCode()) {
            return 0;
        }
        return 1;
    }

    internal static int _AfxInitManaged() {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AceIsObjectType(fksec.ace* a) {
        // The ACE type is the byte at offset 8. Only 5, 6 and 7 give true, so 0 gives false.
        byte aceType = *(byte*)((nint)a + 8);
        int result;
        if (5 != aceType && 6 != aceType && 7 != aceType) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The flag byte at 136 marks the pointer at 140 as owned. Clearing drops both without freeing,
    /// so it fits only a fresh or already released ACE.
    /// </summary>
    internal static unsafe void AceClearBuffer(fksec.ace* a) {
        *(sbyte*)((nint)a + 136) = 0;
        *(int*)((nint)a + 140) = 0;
    }

    internal static unsafe void AceReleaseBuffer(fksec.ace* a) {
        // Frees through bwk only when the flag is set, then clears the flag. The pointer at 140
        // keeps its value.
        if (*(byte*)((nint)a + 136) != 0) {
            bwk(*(int*)((nint)a + 140));
            *(sbyte*)((nint)a + 136) = 0;
        }
    }

    /// <summary>
    /// Two-argument form that does nothing; AceAllocatorConstruct calls it when construction
    /// throws.
    /// </summary>
    internal static unsafe void delete(void* a, void* p) {
    }

    internal static unsafe uint AclGetCount(fksec.acl* a) {
        // Begin and end pointers of the ACE vector are at offsets 16 and 20, and elements are 144
        // bytes. For example, a 432-byte gap gives 3.
        return (uint)((*(int*)((nint)a + 4 + 16) - *(int*)((nint)a + 4 + 12)) / 144);
    }

    internal static unsafe void AclReset(fksec.acl* a) {
        // Runs bbb on the vector at offset 4, zeroes the int at 28, then clears the buffer slots
        // without releasing them.
        bbb((std.fo*)((nint)a + 4));
        *(int*)((nint)a + 28) = 0;
        AclClearBuffer(a);
    }

    internal static unsafe void AclClearBuffer(fksec.acl* a) {
        *(sbyte*)((nint)a + 32) = 0;
        *(int*)((nint)a + 36) = 0;
    }

    internal static unsafe void AclReleaseBuffer(fksec.acl* a) {
        if (*(byte*)((nint)a + 32) != 0) {
            bwk(*(int*)((nint)a + 36));
            *(int*)((nint)a + 36) = 0;
            *(sbyte*)((nint)a + 32) = 0;
        }
    }

    internal static unsafe void AceVectorFree(std.fq* a) {
        // Frees the block whose address is the first int of the vector object.
        delete((void*)(*(int*)a));
    }

    internal static unsafe void AceAllocatorDeallocate(std.fp* a, fksec.ace* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    internal static unsafe fksec.ace* CopyAces(fksec.ace* _First, fksec.ace* _Last, fksec.ace* _Dest) {
        fksec.ace* current, offset;
        // The end of the destination is computed up front as whole 144-byte elements. A 288-byte
        // source span returns _Dest plus 288, which is two ACEs.
        fksec.ace* result = (fksec.ace*)(((nint)_Last - (nint)_First) / 144 * 144 + (nint)_Dest);
        current = _First;
        if ((nint)_First != (nint)_Last) {
            // With a fixed offset from source to destination, each bah call copies one ACE from
            // front to back. That order fits a destination that starts at or before the source.
            offset = (fksec.ace*)((nint)_Dest - (nint)_First);
            do {
                bah((fksec.ace*)((nint)offset + (nint)current), current);
                current = (fksec.ace*)((nint)current + 144);
            } while ((nint)current != (nint)_Last);
        }
        return result;
    }

    internal static unsafe fksec.ace* CopyAcesBackward(fksec.ace* _First, fksec.ace* _Last, fksec.ace* _Dest) {
        fksec.ace* current, offset;
        // _Dest is the end of the destination range. The returned start is _Dest minus the
        // whole-element span.
        fksec.ace* result = (fksec.ace*)((nint)_Dest - ((nint)_Last - (nint)_First) / 144 * 144);
        current = _Last;
        if ((nint)_First != (nint)_Last) {
            offset = (fksec.ace*)((nint)_Dest - (nint)_Last);
            do {
                // Steps back before each copy, so the last ACE is copied first. That order fits a
                // destination that lies after the source.
                current = (fksec.ace*)((nint)current - 144);
                bah((fksec.ace*)((nint)offset + (nint)current), current);
            } while ((nint)current != (nint)_First);
        }
        return result;
    }

    internal static unsafe void AceAllocatorConstruct(std.fp* a, fksec.ace* _Ptr, fksec.ace* _Val) {
        fksec.ace* target;
        void* place = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try {
            // A null _Ptr constructs nothing but still counts as done. If baf throws, the flag
            // stays false, the finally block passes the pointer to the empty two-argument delete,
            // and the exception continues.
            if (_Ptr != null) {
                baf(_Ptr, _Val);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)target, place);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsDiffer(ATL.aq* str1, ATL.aq* str2) {
        int result;
        // True when bvl returns nonzero for str1 against the character pointer bwm yields for
        // str2.
        if (bvl(str1, bwm((ATL.bc*)str2)) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal static unsafe void HopVectorFree(std.bk* a) {
        // Frees the block whose address is the first int of the vector object.
        delete((void*)(*(int*)a));
    }

    internal static unsafe void HopAllocatorDeallocate(std.bj* a, fksec.ex.Hop* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Hops are 60 bytes each: a std.be at 0, an int at 28 and a std.be at 32. Every element gets
    /// all three copied from _Val. An empty range writes nothing.
    /// </summary>
    internal static unsafe void FillHops(fksec.ex.Hop* _First, fksec.ex.Hop* _Last, fksec.ex.Hop* _Val) {
        fksec.ex.Hop* current = _First;
        if ((nint)_First != (nint)_Last) {
            fksec.ex.Hop* second, valueSecond;
            fksec.ex.Hop* valueMiddle = (fksec.ex.Hop*)((nint)_Val + 28);
            valueSecond = (fksec.ex.Hop*)((nint)_Val + 32);
            do {
                byh((std.be*)current, (std.be*)_Val);
                second = (fksec.ex.Hop*)((nint)current + 32);
                *(int*)((nint)second - 4) = *(int*)valueMiddle;
                byh((std.be*)second, (std.be*)valueSecond);
                current = (fksec.ex.Hop*)((nint)current + 60);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe fksec.ex.Hop* CopyHopsBackward(fksec.ex.Hop* _First, fksec.ex.Hop* _Last, fksec.ex.Hop* _Dest, std.random_access_iterator_tag __unnamed003, std._Nonscalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        fksec.ex.Hop* target, source, offset;
        // _Dest marks the end of the destination. The return value is _Dest minus the span in
        // whole 60-byte Hops.
        fksec.ex.Hop* result = (fksec.ex.Hop*)((nint)_Dest - ((nint)_Last - (nint)_First) / 60 * 60);
        source = _Last;
        if ((nint)_First != (nint)_Last) {
            // target tracks offset 32 of the current destination Hop. offset is _Last minus _Dest,
            // so offset plus target always equals source plus 32, which is the source's second
            // member. For example, after k steps target is _Dest+32-60k and source is _Last-60k.
            target = (fksec.ex.Hop*)((nint)_Dest + 32);
            offset = (fksec.ex.Hop*)((nint)_Last - (nint)_Dest);
            do {
                source = (fksec.ex.Hop*)((nint)source - 60);
                target = (fksec.ex.Hop*)((nint)target - 60);
                byh((std.be*)((nint)target - 32), (std.be*)source);
                *(int*)((nint)target - 4) = *(int*)((nint)source + 28);
                byh((std.be*)target, (std.be*)((nint)offset + (nint)target));
            } while ((nint)source != (nint)_First);
        }
        return result;
    }

    internal static void InitBackslash() {
        // The three Init methods each store one character constant in a field.
        zh = '\\';
    }

    internal static void InitEquals() {
        zi = '=';
    }

    internal static void InitNewline() {
        zj = '\n';
    }

    internal static unsafe void CheckedMemCopy(void* _S1, uint _S1max, void* _S2, uint _N) {
        int error = memcpy_s(_S1, _S1max, _S2, _N);
        // Result 0 and result 80 both return normally. Result 12 becomes a memory exception, and
        // any other nonzero result becomes an invalid-argument exception.
        if (error == 0 || error == 80) {
            return;
        }
        if (error == 12) {
            AfxThrowMemoryException();
        }
        AfxThrowInvalidArgException();
    }

    internal static unsafe void CheckedMemMove(void* _S1, uint _S1max, void* _S2, uint _N) {
        int error = memmove_s(_S1, _S1max, _S2, _N);
        if (error == 0 || error == 80) {
            return;
        }
        if (error == 12) {
            AfxThrowMemoryException();
        }
        AfxThrowInvalidArgException();
    }

    internal static unsafe void PrivInit(fksec.priv* a) {
        *(int*)((nint)a + 68) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 4) = 0;
        // After the ints at 68, 8 and 4 are zeroed, the std.be members at 12 and 40 are each
        // passed to byv with 0 and the int read through asu.
        byv((std.be*)((nint)a + 12), 0u, (uint)(*(int*)asu));
        byv((std.be*)((nint)a + 40), 0u, (uint)(*(int*)asu));
    }

    internal static unsafe void SdSetControl(fksec.sd* a, ushort newControl) {
        // Owned buffers are released before the control word at offset 4 is replaced by newControl
        // masked with 20459 (0x4FEB). For example, 0xFFFF is stored as 0x4FEB.
        SdReleaseBuffers(a);
        *(short*)((nint)a + 4) = (short)(newControl & 20459);
    }

    internal static unsafe void SdInit(fksec.sd* a) {
        // The buffer slots are cleared without being released. The int at 8 starts at 1, and every
        // other listed field starts at zero.
        SdClearBuffers(a);
        *(short*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 1;
        *(sbyte*)((nint)a + 233) = 0;
        *(sbyte*)((nint)a + 232) = 0;
        *(sbyte*)((nint)a + 189) = 0;
        *(sbyte*)((nint)a + 188) = 0;
        *(sbyte*)((nint)a + 100) = 0;
        *(sbyte*)((nint)a + 12) = 0;
    }

    /// <summary>
    /// Two owned-buffer pairs live here: flag 276 with pointer 280, and flag 284 with pointer 288.
    /// </summary>
    internal static unsafe void SdClearBuffers(fksec.sd* a) {
        *(int*)((nint)a + 280) = 0;
        *(sbyte*)((nint)a + 276) = 0;
        *(int*)((nint)a + 288) = 0;
        *(sbyte*)((nint)a + 284) = 0;
    }

    internal static unsafe void SdReleaseBuffers(fksec.sd* a) {
        // Each pair is released on its own, so one owned buffer may be freed while the other slot
        // is empty.
        if (*(byte*)((nint)a + 276) != 0) {
            bwk(*(int*)((nint)a + 280));
            *(int*)((nint)a + 280) = 0;
            *(sbyte*)((nint)a + 276) = 0;
        }
        if (*(byte*)((nint)a + 284) != 0) {
            bwk(*(int*)((nint)a + 288));
            *(int*)((nint)a + 288) = 0;
            *(sbyte*)((nint)a + 284) = 0;
        }
    }

    internal static unsafe uint SidGetLength(fksec.sid* a) {
        // Only the low byte of the int at offset 12 reaches GetSidLengthRequired, so 0x102 would
        // pass 2.
        return GetSidLengthRequired((byte)(*(int*)((nint)a + 12)));
    }

    internal static unsafe void SidClearBuffer(fksec.sid* a) {
        *(sbyte*)((nint)a + 76) = 0;
        *(int*)((nint)a + 80) = 0;
    }

    internal static unsafe void SidReleaseBuffer(fksec.sid* a) {
        if (*(byte*)((nint)a + 76) != 0) {
            bwk(*(int*)((nint)a + 80));
            *(int*)((nint)a + 80) = 0;
            *(sbyte*)((nint)a + 76) = 0;
        }
    }

    internal static unsafe void AppliedPathSet(CSWActiveAppliedPath* a, char* sPath, char* sGUIDPath, int bObjectWasFound) {
        // Strings at offsets 24 and 28 are set through bwo. The found flag at 32 is stored as
        // given.
        bwo((ATL.aq*)((nint)a + 24), sPath);
        bwo((ATL.aq*)((nint)a + 28), sGUIDPath);
        *(int*)((nint)a + 32) = bObjectWasFound;
    }

    internal static unsafe CSWActiveAppliedPath.CATState* AppliedPathStateConstruct(CSWActiveAppliedPath.CATState* a) {
        // Only the string member at offset 4 is initialised here.
        bvr((ATL.aq*)((nint)a + 4));
        return a;
    }

    internal static unsafe void TemplateArraySerialize(br* a, CArchive* p) {
        // Bit 0 of the archive's int at offset 24 picks the direction. When it is clear, the count
        // at offset 8 goes to byn. When it is set, bym's result goes to bje with -1.
        if ((*(int*)((nint)p + 24) & 1) == 0) {
            byn(p, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint size = bym(p);
            bje(a, (int)size, -1);
        }
        // The pointer at 4 and the count at 8 are read after bje runs, so any change bje makes to
        // them is used for the element pass.
        SerializeTemplatePointers(p, (CSWActiveAppliedTemplate**)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8));
    }

    internal static unsafe void ItemArraySerialize(bs* a, CArchive* p) {
        if ((*(int*)((nint)p + 24) & 1) == 0) {
            byn(p, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint size = bym(p);
            bjg(a, (int)size, -1);
        }
        // Same direction choice as TemplateArraySerialize, with bjg and bjh taking the place of
        // bje and the element pass.
        bjh(p, *(int*)((nint)a + 4), *(int*)((nint)a + 8));
    }

    internal static unsafe void SerializeTemplatePointers(CArchive* ar, CSWActiveAppliedTemplate** pElements, int nCount) {
        // The block cap keeps the byte count within 32 bits: 536870911 times 4 is 2147483644. A
        // count of 600000000 moves as 536870911 elements and then 63129089.
        const uint MaxBlockCount = 536870911u;
        // A null array is accepted only when the count is zero, in which case both loops are
        // skipped.
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CSWActiveAppliedTemplate** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            if ((uint)nCount > 0u) {
                do {
                    uint blockCount;
                    if (remaining < MaxBlockCount) {
                        blockCount = remaining;
                    } else {
                        blockCount = MaxBlockCount;
                    }
                    byk(ar, (void*)current, blockCount * 4u);
                    remaining = remaining - blockCount;
                    current = (CSWActiveAppliedTemplate**)((int)(blockCount * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        } else {
            if ((uint)nCount > 0u) {
                do {
                    uint blockCount;
                    if (remaining < MaxBlockCount) {
                        blockCount = remaining;
                    } else {
                        blockCount = MaxBlockCount;
                    }
                    uint byteCount = blockCount * 4u;
                    // A returned byte count that differs from the block's size raises an archive
                    // exception with cause 3, and no later block is processed.
                    if (byj(ar, (void*)current, byteCount) != byteCount) {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - blockCount;
                    current = (CSWActiveAppliedTemplate**)((int)(blockCount * 4u) + (nint)current);
                } while (remaining > 0u);
            }
        }
    }
}

/*
 * Static helpers that work on native MFC and ATL objects through raw pointers, reading and writing
 * fields at fixed byte offsets and treating every pointer or handle as a 32-bit int. Several
 * groups share layouts. The array helpers keep a data pointer at +4 and a count at +8, and they
 * bounds-check before computing an element address. The archive routines test bit 0 of the word at
 * +24 to choose between writing and reading, then move elements in chunks kept below 2^31 bytes.
 * The service-manager and event-source wrappers hold one handle at offset 0 and close any previous
 * handle before they store a new one.
 */
using System;
using System.Runtime.InteropServices;
using ATL;

internal partial class Module1
{
  internal static unsafe void bnp()
  {
    // Registers bnq with _atexit_m so it runs at process exit. The call itself does nothing else.
    Module1._atexit_m((delegate*<void>)(&Module1.bnq));
  }

  internal static unsafe void bnz(CApp* i)
  {
    Module1.ddy((CWinApp*)i);
  }

  internal static unsafe AFX_MSGMAP* boa(CApp* i)
  {
    return Module1.bob();
  }

  internal static unsafe void bof(CSWGPOService* i)
  {
    Module1.bsa((CNTService*)i);
  }

  internal static unsafe void bph(CObject* i, CDumpContext* dc)
  {
  }

  internal static unsafe void bpi(CObject* i)
  {
  }

  internal static unsafe void bpj(CObject* i, CArchive* ar)
  {
  }

  internal static unsafe ATL.au* bpk(CStringArray* i, int nIndex)
  {
    // Valid indices run from 0 to count-1, with the count read from +8. A negative or too-large
    // index throws through AfxThrowInvalidArgException, so the null return after it is never used
    // by a caller.
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      // Each element takes 4 bytes counted from the data pointer at +4. Index 3 gives data+12.
      return (ATL.au*)(nIndex * 4 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  internal static unsafe ATL.au* bpl(CStringArray* i, int nIndex)
  {
    // Same bounds-checked access as bpk, with the identical formula.
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (ATL.au*)(nIndex * 4 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  internal static unsafe int bpm(CStringArray* i)
  {
    // Returns the stored count without checking it, so an empty array gives 0.
    return *(int*)((nint)i + 8);
  }

  internal static unsafe void bpn(CSingleLock* i) =>
    Module1.ddt(i);

  internal static unsafe void bpo(void* p) =>
    Module1.delete(p);

  internal static unsafe void bpv(CConfigDlg* i, CDataExchange* pDX)
  {
    // Binds nine controls whose member objects sit 84 bytes apart, from +116 up to +788. The ID
    // passed with each offset decides which dialog item attaches there.
    Module1.DDX_Control(pDX, 1016, (CWnd*)((nint)i + 116));
    Module1.DDX_Control(pDX, 1015, (CWnd*)((nint)i + 200));
    Module1.DDX_Control(pDX, 1013, (CWnd*)((nint)i + 284));
    Module1.DDX_Control(pDX, 1012, (CWnd*)((nint)i + 368));
    Module1.DDX_Control(pDX, 1028, (CWnd*)((nint)i + 452));
    Module1.DDX_Control(pDX, 1004, (CWnd*)((nint)i + 536));
    Module1.DDX_Control(pDX, 1008, (CWnd*)((nint)i + 620));
    Module1.DDX_Control(pDX, 1006, (CWnd*)((nint)i + 704));
    Module1.DDX_Control(pDX, 1005, (CWnd*)((nint)i + 788));
  }

  internal static unsafe AFX_MSGMAP* bpw(CConfigDlg* i)
  {
    return Module1.bpx();
  }

  internal static unsafe void bpy(CConfigDlg* i)
  {
  }

  internal static unsafe void bqd(CConfigDlg* i)
  {
    // Message 4108 is sent with start index -1 and flag 2 to find an item in the control whose
    // window handle is at +652.
    int num = (int)Module1.SendMessageW(*(int*)((nint)i + 652), 4108U, unchecked((uint)-1), 2);
    if (num != -1)
    {
      // Each found item is removed with message 4104, and the search restarts from the index just
      // before it, num-1. The loop stops once the lookup returns -1.
      do
      {
        Module1.SendMessageW(*(int*)((nint)i + 652), 4104U, (uint)num, 0);
        num = (int)Module1.SendMessageW(*(int*)((nint)i + 652), 4108U, (uint)(num - 1), 2);
      }
      while (num != -1);
    }
  }

  internal static unsafe int bqn(CDialog* i, uint nIDTemplate, CWnd* pParentWnd)
  {
    // Narrows the template ID to 16 bits and calls the other overload. For example, 0x10005
    // becomes 5.
    return Module1.bqn(i, unchecked((ushort)nIDTemplate), pParentWnd);
  }

  /// <summary>
  /// Sends message 241 with nCheck as the check state to the window whose handle is stored at +32.
  /// </summary>
  internal static unsafe void bqp(CButton* i, int nCheck) =>
    Module1.SendMessageW(*(int*)((nint)i + 32), 241U, (uint)nCheck, 0);

  /// <summary>
  /// The current application object is the pointer stored at +4 of the module state returned by
  /// AfxGetModuleState.
  /// </summary>
  internal static unsafe CWinApp* AfxGetApp() =>
    (CWinApp*)*(int*)((nint)Module1.AfxGetModuleState() + 4);

  internal static unsafe void bqu(CWnd* i, CDataExchange* pDX)
  {
  }

  /// <summary>
  /// bqv and bqw disable and enable the window whose handle is at +32 by passing 0 or 1 to
  /// EnableWindow.
  /// </summary>
  internal static unsafe void bqv(CWnd* i) =>
    Module1.EnableWindow(*(int*)((nint)i + 32), 0);

  internal static unsafe void bqw(CWnd* i) =>
    Module1.EnableWindow(*(int*)((nint)i + 32), 1);

  internal static unsafe void bqz(CConnectToDomain* i, CDataExchange* pDX) =>
    Module1.DDX_Control(pDX, 1070, (CWnd*)((nint)i + 120));

  internal static unsafe AFX_MSGMAP* bra(CConnectToDomain* i)
  {
    return Module1.brb();
  }

  internal static unsafe void bri(CGPOProgress* i, CDataExchange* pDX) =>
    Module1.DDX_Control(pDX, 1000, (CWnd*)((nint)i + 116));

  internal static unsafe AFX_MSGMAP* brj(CGPOProgress* i)
  {
    return Module1.brk();
  }

  internal static unsafe void brl(CGPOProgress* i)
  {
  }

  internal static unsafe void brm(CGPOProgress* i)
  {
  }

  internal static unsafe void brt(ATL.CComBSTR* i) =>
    Module1.SysFreeString(*(int*)i);

  /// <summary>
  /// One specific HRESULT becomes a memory exception. Every other value, success codes included,
  /// goes to AfxThrowOleException.
  /// </summary>
  internal static void brv(int hr)
  {
    if (hr == -2147024882)
      Module1.AfxThrowMemoryException();
    Module1.AfxThrowOleException(hr);
  }

  /// <summary>
  /// bsc, bsd, bse and bsg each write one event through the event source at +32 with type 4. The
  /// methods differ only in the message ID, and each passes the string taken from +24 via deb.
  /// </summary>
  internal static unsafe void bsc(CNTService* i) =>
    Module1.btq((CNTEventLogSource*)((nint)i + 32), (ushort)4, 1073741828U, Module1.deb((ATL.az*)((nint)i + 24)));

  internal static unsafe void bsd(CNTService* i) =>
    Module1.btq((CNTEventLogSource*)((nint)i + 32), (ushort)4, 1073741829U, Module1.deb((ATL.az*)((nint)i + 24)));

  internal static unsafe void bse(CNTService* i) =>
    Module1.btq((CNTEventLogSource*)((nint)i + 32), (ushort)4, 1073741830U, Module1.deb((ATL.az*)((nint)i + 24)));

  internal static unsafe void bsf(CNTService* i) =>
    Module1.bsb(i);

  internal static unsafe void bsg(CNTService* i) =>
    Module1.btq((CNTEventLogSource*)((nint)i + 32), (ushort)4, 1073741835U, Module1.deb((ATL.az*)((nint)i + 24)));

  internal static unsafe void bsh(CNTService* i, uint dwControl)
  {
  }

  internal static unsafe void bsk(CNTService* i, uint dwArgc, char** lpszArgv)
  {
  }

  internal static unsafe void bsr(CNTService* i)
  {
  }

  internal static unsafe void bss(CNTService* i)
  {
  }

  internal static unsafe void bst(CNTService* i)
  {
  }

  /// <summary>
  /// Clears the service handle so that btb treats the object as holding nothing.
  /// </summary>
  internal static unsafe CNTScmService* bsz(CNTScmService* i)
  {
    *(int*)i = 0;
    return i;
  }

  internal static unsafe void bta(CNTScmService* i) =>
    Module1.btb(i);

  /// <summary>
  /// Closes the handle only when it is nonzero and then zeroes it, so calling this again does
  /// nothing.
  /// </summary>
  internal static unsafe void btb(CNTScmService* i)
  {
    uint serviceHandle = (uint)*(int*)i;
    if (serviceHandle == 0U)
      return;
    Module1.CloseServiceHandle(serviceHandle);
    *(int*)i = 0;
  }

  /// <summary>
  /// Replacing the handle with a different one first closes the old one. Passing the same handle
  /// keeps it open instead of closing the handle about to be stored. Always returns 1.
  /// </summary>
  internal static unsafe int btc(CNTScmService* i, SC_HANDLE__* hService)
  {
    if (*(int*)i != (nint)hService)
      Module1.btb(i);
    *(int*)i = (int)hService;
    return 1;
  }

  internal static unsafe int bte(
    CNTScmService* i,
    CNTServiceControlManager* Manager,
    char* lpServiceName,
    char* lpDisplayName,
    uint dwDesiredAccess,
    uint dwServiceType,
    uint dwStartType,
    uint dwErrorControl,
    char* lpBinaryPathName,
    char* lpLoadOrderGroup,
    uint* lpdwTagId,
    char* lpDependencies,
    char* lpServiceStartName,
    char* lpPassword)
  {
    // Closes any handle already held before creating a new service. The result is stored even when
    // it is null, which leaves the object empty after a failure.
    Module1.btb(i);
    SC_HANDLE__* serviceW = Module1.CreateServiceW(Module1.bti(Manager), lpServiceName, lpDisplayName, dwDesiredAccess, dwServiceType, dwStartType, dwErrorControl, lpBinaryPathName, lpLoadOrderGroup, lpdwTagId, lpDependencies, lpServiceStartName, lpPassword);
    *(int*)i = (int)serviceW;
    return (nuint)serviceW != 0U ? 1 : 0;
  }

  /// <summary>
  /// Passes the stored handle, possibly 0, straight to DeleteService and returns its result.
  /// </summary>
  internal static unsafe int btf(CNTScmService* i) =>
    Module1.DeleteService(*(int*)i);

  /// <summary>
  /// Zeroes the manager handle at +0 and the database lock at +4.
  /// </summary>
  internal static unsafe CNTServiceControlManager* btg(CNTServiceControlManager* i)
  {
    *(int*)i = 0;
    *(int*)((nint)i + 4) = 0;
    return i;
  }

  internal static unsafe void bth(CNTServiceControlManager* i)
  {
    // Releases the database lock before closing the manager handle that it belongs to.
    Module1.btm(i);
    Module1.btk(i);
  }

  /// <summary>
  /// The manager handle sits at offset 0 and is returned as-is, possibly null.
  /// </summary>
  internal static unsafe SC_HANDLE__* bti(CNTServiceControlManager* i) =>
    *(SC_HANDLE__**)i;

  internal static unsafe void btk(CNTServiceControlManager* i)
  {
    uint scmHandle = (uint)*(int*)i;
    if (scmHandle == 0U)
      return;
    Module1.CloseServiceHandle(scmHandle);
    *(int*)i = 0;
  }

  internal static unsafe int btl(
    CNTServiceControlManager* i,
    char* lpServiceName,
    uint dwDesiredAccess,
    CNTScmService* service)
  {
    // Opens the named service through the manager handle. On failure the target service object
    // keeps whatever it held before.
    SC_HANDLE__* scHandle = Module1.OpenServiceW(*(int*)i, lpServiceName, dwDesiredAccess);
    if (scHandle == null)
      return 0;
    // btc takes over the new handle and closes any different handle the service object held.
    Module1.btc(service, scHandle);
    return 1;
  }

  internal static unsafe int btm(CNTServiceControlManager* i)
  {
    // With no lock held, the method reports success (1) without calling UnlockServiceDatabase.
    int result = 1;
    uint scmLock = (uint)*(int*)((nint)i + 4);
    if (scmLock != 0U)
    {
      // The lock field is cleared even if the unlock call fails, and the unlock call's result is
      // returned.
      result = Module1.UnlockServiceDatabase(scmLock);
      *(int*)((nint)i + 4) = 0;
    }
    return result;
  }

  internal static unsafe CNTEventLogSource* btn(CNTEventLogSource* i)
  {
    *(int*)i = 0;
    return i;
  }

  internal static unsafe void bto(CNTEventLogSource* i) =>
    Module1.btr(i);

  internal static unsafe int btp(
    CNTEventLogSource* i,
    char* lpUNCServerName,
    char* lpSourceName)
  {
    // Any registered source is deregistered first. As in bte, a failed registration leaves the
    // handle at 0 and returns 0.
    Module1.btr(i);
    void* num = Module1.RegisterEventSourceW(lpUNCServerName, lpSourceName);
    *(int*)i = (int)num;
    return (nuint)num != 0U ? 1 : 0;
  }

  internal static unsafe int btr(CNTEventLogSource* i)
  {
    // Returns 1 when nothing is registered. Otherwise it returns DeregisterEventSource's result
    // after clearing the field.
    int result = 1;
    uint eventLog = (uint)*(int*)i;
    if (eventLog != 0U)
    {
      result = Module1.DeregisterEventSource(eventLog);
      *(int*)i = 0;
    }
    return result;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool btw(ATL.au* str1, char* psz2) =>
    Module1.dei(str1, psz2) == 0;

  /// <summary>
  /// The native critical section starts at +8.
  /// </summary>
  internal static unsafe int btz(CCriticalSection* i)
  {
    try
    {
      Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)i + 8));
    }
    catch (Exception) when (-1073741801 == Marshal.GetExceptionCode())
    {
      Module1.AfxThrowMemoryException();
    }
    return 1;
  }

  /// <summary>
  /// The timeout argument is ignored, and the call waits exactly like the single-argument btz.
  /// </summary>
  internal static unsafe int btz(CCriticalSection* i, uint dwTimeout) => Module1.btz(i);

  /// <summary>
  /// Always reports success without looking at its arguments.
  /// </summary>
  internal static unsafe int bua(CSyncObject* i, int p, int* s) => 1;

  internal static unsafe int bub(CCriticalSection* i)
  {
    Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)i + 8));
    return 1;
  }

  /// <summary>
  /// Returns 0 instead of throwing when initialization raises the specific exception code.
  /// Otherwise it returns 1.
  /// </summary>
  internal static unsafe int buc(CCriticalSection* i)
  {
    try
    {
      Module1.InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((nint)i + 8));
    }
    catch (Exception) when (-1073741801 == Marshal.GetExceptionCode())
    {
      return 0;
    }
    return 1;
  }

  internal static unsafe void delete(void* i, void* p)
  {
  }

  internal static unsafe void buf(_CReader* i) =>
    Module1.dfh((COleDispatchDriver*)i, 1610809349, 1, 0, 0, 0);

  internal static unsafe void bvo(_swGPReporter* i) =>
    Module1.dee((COleDispatchDriver*)i);

  /// <summary>
  /// True unless deg returns 1 and the character at index 0 equals ch2. For any length other than 1
  /// the result is always true.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bvp(ATL.au* str1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char ch2) =>
    Module1.deg((az*)str1) != 1 || Module1.dfj((az*)str1, 0) != ch2;

  /// <summary>
  /// Same bounds-checked pattern with 4-byte slots, where each slot holds an item pointer.
  /// </summary>
  internal static unsafe CSWGPLinks.CSWGPLinkItem** bvq(bx* i, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (CSWGPLinks.CSWGPLinkItem**)(nIndex * 4 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  internal static unsafe int CopyFile(
    char* lpExistingFileName,
    char* lpNewFileName,
    int bFailIfExists)
  {
    return Module1.CopyFileW(lpExistingFileName, lpNewFileName, bFailIfExists);
  }

  /// <summary>
  /// Stores the log file pointer at +4 of the copy-tree object.
  /// </summary>
  internal static unsafe void bvy(CCopyTree* i, CStdioFile* cLogFile) =>
    *(int*)((nint)i + 4) = (int)cLogFile;

  internal static unsafe void bwd(CPing* i)
  {
    // Winsock cleanup runs before the library whose handle is at +12 is freed.
    Module1.WSACleanup();
    Module1.FreeLibrary(*(int*)((nint)i + 12));
  }

  /// <summary>
  /// bwf, bwg and bwh assign fixed separator characters (backslash, equals and newline) to the
  /// statics xz, ya and yb.
  /// </summary>
  internal static void bwf() => Module1.xz = '\\';

  internal static void bwg() => Module1.ya = '=';

  internal static void bwh() => Module1.yb = '\n';

  internal static unsafe void bwr(CIniFile* i)
  {
    // bwq runs only when the field at +4 is nonzero.
    if (*(int*)((nint)i + 4) == 0)
      return;
    Module1.bwq(i);
  }

  internal static unsafe ATL.au* bwx(bd* i, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (ATL.au*)(nIndex * 4 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  internal static unsafe void bwz(bd* i, CArchive* p)
  {
    // Bit 0 clear at +24 means writing. The current count is written first.
    if ((*(int*)((nint)p + 24) & 1) == 0)
    {
      Module1.dgc(p, (uint)*(int*)((nint)i + 8));
    }
    else
    {
      // When reading, the stored count is read first and bww resizes the array to it. The -1
      // argument is passed through unchanged.
      uint loadCount = Module1.dgb(p);
      Module1.bww(i, (int)loadCount, -1);
    }
    // dga then transfers that many elements from the data pointer at +4. On a load this is the
    // buffer just resized.
    Module1.dga(p, (ATL.au*)*(void**)((nint)i + 4), *(int*)((nint)i + 8));
  }

  /// <summary>
  /// Sections are 44 bytes each, so index 2 maps to data+88.
  /// </summary>
  internal static unsafe CIniFile.Section* bxc(be* i, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (CIniFile.Section*) (nIndex * 44 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  /// <summary>
  /// Same write-count or read-count-and-resize order as bwz, but the element data goes through bxk.
  /// </summary>
  internal static unsafe void bxe(be* i, CArchive* p)
  {
    if ((*(int*)((nint)p + 24) & 1) == 0)
    {
      Module1.dgc(p, (uint)*(int*)((nint)i + 8));
    }
    else
    {
      uint loadCount = Module1.dgb(p);
      Module1.bxb(i, (int)loadCount, -1);
    }
    Module1.bxk(p, *(CIniFile.Section**)((nint)i + 4), *(int*)((nint)i + 8));
  }

  internal static unsafe void bxk(
    CArchive* ar,
    CIniFile.Section* pElements,
    int nCount)
  {
    // A null buffer is allowed only when there are zero elements.
    if (nCount != 0 && pElements == null)
    {
      Module1.AfxThrowInvalidArgException();
    }
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint num1 = (uint)nCount;
      CIniFile.Section* buf = pElements;
      while (num1 > 0U)
      {
        // Elements are moved in batches of at most 48806446. 48806446*44 = 2147483624 bytes, which
        // stays below 2^31, so the byte count and the (int) pointer step cannot overflow.
        uint num2 = num1 < 48806446U ? num1 : 48806446U;
        uint num3 = num2 * 44U;
        Module1.dfz(ar, (void*)buf, num3);
        num1 -= num2;
        buf = (CIniFile.Section*) ((int)num3 + (nint)buf);
      }
    }
    else
    {
      uint num1 = (uint)nCount;
      CIniFile.Section* currBuf = pElements;
      while (num1 > 0U)
      {
        uint num2 = num1 < 48806446U ? num1 : 48806446U;
        uint num3 = num2 * 44U;
        uint num4 = num3;
        // A short read is reported through AfxThrowArchiveException(3, 0) instead of returning a
        // partial count.
        if (Module1.dfy(ar, (void*)currBuf, num4) != num4)
          Module1.AfxThrowArchiveException(3, 0);
        num1 -= num2;
        currBuf = (CIniFile.Section*) ((int)num3 + (nint)currBuf);
      }
    }
  }

  internal static unsafe void bxl(void* _S1, uint _S1max, void* _S2, uint _N)
  {
    // memcpy_s results 0 and 80 are both accepted silently, 12 becomes a memory exception, and
    // anything else an invalid-argument exception.
    switch (Module1.memcpy_s(_S1, _S1max, _S2, _N))
    {
      case 0:
      case 80:
        break;
      case 12:
        Module1.AfxThrowMemoryException();
        break;
      default:
        Module1.AfxThrowInvalidArgException();
        break;
    }
  }

  internal static unsafe void byc(CStdioFileUnicode* i, char* lpsz)
  {
    // Scans 2-byte characters up to the terminating zero.
    char* ch1 = lpsz;
    if (*(short*)lpsz != (short)0)
    {
      do
      {
        ch1 = (char*)((nint)ch1 + 2);
      }
      while (*(short*)ch1 != (short)0);
    }
    // The byte distance is halved to get a character count, then doubled again for the write. "ab"
    // gives 2 characters and writes 4 bytes, without the terminator.
    uint num = (uint)(int)((nint)ch1 - (nint)lpsz >> 1);
    Module1.dgn((CFile*)i, (void*)lpsz, num << 1);
  }

  internal static unsafe void bye(CFile* i, char* lpszNewName)
  {
    // The new name is stored in the string at +12. A null name throws instead of clearing it.
    if (lpszNewName != null)
      Module1.ddw((ATL.au*)((nint)i + 12), lpszNewName);
    else
      Module1.AfxThrowInvalidArgException();
  }

  /// <summary>
  /// Both constructors hand the dispatch pointer to dfs with flag 1 and return the same object so
  /// calls can be chained.
  /// </summary>
  internal static unsafe _CSid* byg(_CSid* i, IDispatch* pDispatch)
  {
    Module1.dfs((COleDispatchDriver*)i, pDispatch, 1);
    return i;
  }

  internal static unsafe _CAce* byh(_CAce* i)
  {
    Module1.dfs((COleDispatchDriver*)i);
    return i;
  }

  internal static unsafe _CAce* byh(_CAce* i, IDispatch* pDispatch)
  {
    Module1.dfs((COleDispatchDriver*)i, pDispatch, 1);
    return i;
  }

  internal static unsafe void byk(_variant_t* i) => Module1.VariantClear((tagVARIANT*)i);

  internal static unsafe void byp(_SystemRoot* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void byq(gv* i) => Module1.bzm((bz*)i);

  internal static unsafe void byr(gw* i) => Module1.bzp((ca*)i);

  internal static unsafe void bys(_CAces* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void byv(_CAce* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void byw(_CSid* i) => Module1.dee((COleDispatchDriver*)i);

  /// <summary>
  /// Copies p into i through dgu and returns i, in the manner of an assignment operator.
  /// </summary>
  internal static unsafe _CAce* byx(_CAce* i, _CAce* p)
  {
    Module1.dgu((COleDispatchDriver*)i, (COleDispatchDriver*)p);
    return i;
  }

  internal static unsafe void bzr(bz.CAssoc* i) => Module1.deh((ATL.au*)i);

  /// <summary>
  /// Same chunked pattern as bxk for 4-byte ints: 536870911*4 = 2147483644 bytes per batch.
  /// </summary>
  internal static unsafe void bzz(CArchive* ar, int* pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      Module1.AfxThrowInvalidArgException();
    }
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      int* buf = pElements;
      while (remaining > 0U)
      {
        uint chunk = remaining < 536870911U ? remaining : 536870911U;
        Module1.dfz(ar, (void*)buf, chunk * 4U);
        remaining -= chunk;
        buf = (int*) ((int)(chunk * 4U) + (nint)buf);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      int* currBuf = pElements;
      while (remaining > 0U)
      {
        uint chunk = remaining < 536870911U ? remaining : 536870911U;
        uint size = chunk * 4U;
        if (Module1.dfy(ar, (void*)currBuf, size) != size)
          Module1.AfxThrowArchiveException(3, 0);
        remaining -= chunk;
        currBuf = (int*) ((int)(chunk * 4U) + (nint)currBuf);
      }
    }
  }

  /// <summary>
  /// Same chunked pattern for 16-byte items: 134217727*16 = 2147483632 bytes per batch.
  /// </summary>
  internal static unsafe void cae(CArchive* ar, CSWADGlobalItem* pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      Module1.AfxThrowInvalidArgException();
    }
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CSWADGlobalItem* buf = pElements;
      while (remaining > 0U)
      {
        uint chunk = remaining < 134217727U ? remaining : 134217727U;
        uint size = chunk * 16U;
        Module1.dfz(ar, (void*)buf, size);
        remaining -= chunk;
        buf = (CSWADGlobalItem*) ((int)size + (nint)buf);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CSWADGlobalItem* currBuf = pElements;
      while (remaining > 0U)
      {
        uint chunk = remaining < 134217727U ? remaining : 134217727U;
        uint size = chunk * 16U;
        if (Module1.dfy(ar, (void*)currBuf, size) != size)
          Module1.AfxThrowArchiveException(3, 0);
        remaining -= chunk;
        currBuf = (CSWADGlobalItem*) ((int)size + (nint)currBuf);
      }
    }
  }

  internal static unsafe void caf(ca.CAssoc* i) => Module1.cag((ca.CPair*)i);

  /// <summary>
  /// Either null argument throws. Otherwise it returns 1 when dei reports the two strings equal (0)
  /// and 0 when it does not.
  /// </summary>
  internal static unsafe int caj(ATL.au* pElement1, ATL.au* pElement2)
  {
    if (pElement1 == null || pElement2 == null)
    {
      Module1.AfxThrowInvalidArgException();
    }
    return Module1.dei(pElement1, Module1.deb((ATL.az*)pElement2)) == 0 ? 1 : 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool btw(ATL.au* str1, ATL.au* str2) =>
    Module1.dei(str1, Module1.deb((ATL.az*)str2)) == 0;

  /// <summary>
  /// cbx, cby, cbz and ccj store search settings as plain ints at +8, +12, +16 and +4. cca copies
  /// the start path into the string at +24.
  /// </summary>
  internal static unsafe void cbx(CswDirectorySearch* i, int Val) =>
    *(int*)((nint)i + 8) = Val;

  internal static unsafe void cby(CswDirectorySearch* i, uint dwScope) =>
    *(int*)((nint)i + 12) = (int)dwScope;

  internal static unsafe void cbz(CswDirectorySearch* i, int Val) =>
    *(int*)((nint)i + 16) = Val;

  internal static unsafe void cca(CswDirectorySearch* i, char* sStartPath) =>
    Module1.ddw((ATL.au*)((nint)i + 24), sStartPath);

  internal static unsafe void ccj(CswDirectorySearch* i, int iSize) =>
    *(int*)((nint)i + 4) = iSize;

  internal static unsafe int ccn(ATL.COleDateTimeSpan* i)
  {
    // The span is read as a double. The constant equals 0.5/86400, and it is added in the sign's
    // direction before truncation, so 2.9999999 becomes 3 and -2.9999999 becomes -3.
    double span = *(double*)i;
    double halfSecond = span < 0d ? -5.787037037037037e-06 : 5.787037037037037e-06;
    return (int)(long)(span + halfSecond);
  }

  internal static unsafe ATL.COleDateTimeSpan* cco(ATL.COleDateTime* i, ATL.COleDateTimeSpan* p, ATL.COleDateTime* date)
  {
    // Negative values carry their fraction forward from the whole-number part, so they are first
    // mapped onto a continuous scale. For example, -1.25 has ceil -1 and becomes -1 - (-0.25) =
    // -0.75.
    double thisValue = *(double*)i;
    double thisLinear;
    if (thisValue >= 0d)
    {
      thisLinear = thisValue;
    }
    else
    {
      double thisDay = Module1.ceil(thisValue);
      thisLinear = thisDay - (thisValue - thisDay);
    }
    double otherValue = *(double*)date;
    double otherLinear;
    if (otherValue >= 0d)
    {
      otherLinear = otherValue;
    }
    else
    {
      double otherDay = Module1.ceil(otherValue);
      otherLinear = otherDay - (otherValue - otherDay);
    }
    // The span is the difference of the two linear values, with the status at +8 first set to 0.
    double span = thisLinear - otherLinear;
    *(double*)p = span;
    *(int*)((nint)p + 8) = 0;
    // A result outside ±3615897 sets the status to 1. The difference is still stored.
    if (span < -3.615897e+06 || span > 3.615897e+06)
    {
      *(int*)((nint)p + 8) = 1;
    }
    return p;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ccp(ATL.COleDateTime* i, _SYSTEMTIME* sysTime) =>
    *(int*)((nint)i + 8) == 0 && Module1.VariantTimeToSystemTime(*(double*)i, sysTime) != 0;

  internal static unsafe ATL.COleDateTime* brx(ATL.COleDateTime* i, _SYSTEMTIME* systimeSrc)
  {
    // brw writes the converted value directly into the double at offset 0, and its zero or nonzero
    // result picks the invalid or valid status.
    ATL.COleDateTime.DateTimeStatus status = Module1.brw(systimeSrc, (double*)i) == 0
      ? ATL.COleDateTime.DateTimeStatus.invalid
      : ATL.COleDateTime.DateTimeStatus.valid;
    *(int*)((nint)i + 8) = (int)status;
    return i;
  }

  internal static unsafe void ccw(_CReader* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void cda(_CRegistry* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void cdb(_CRegKeys* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void cdc(_CRegKey* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void cde(_CRegValues* i) => Module1.dee((COleDispatchDriver*)i);

  internal static unsafe void cdf(_CRegValue* i) => Module1.dee((COleDispatchDriver*)i);

  /// <summary>
  /// The machine and user keys are stored at +56 and +60 before cdi is called with the root path.
  /// </summary>
  internal static unsafe void cdg(
    CSWGPAdminTemplates* i,
    HKEY__* hKeyMachine,
    HKEY__* hKeyUser,
    char* strRootPath)
  {
    *(int*)((nint)i + 56) = (int)hKeyMachine;
    *(int*)((nint)i + 60) = (int)hKeyUser;
    Module1.cdi(i, strRootPath);
  }

  internal static unsafe ba* cdm(ba* i)
  {
    // Forwards to the overload with 0, which only clears the pointer.
    Module1.cdm(i, 0);
    return i;
  }

  internal static unsafe ba* cdm(ba* i, int @null)
  {
    *(int*)i = 0;
    // A nonzero argument raises a COM error through _com_issue_error after the pointer has been
    // cleared.
    if (@null != 0)
    {
      Module1._com_issue_error(-2147467261);
    }
    return i;
  }

  /// <summary>
  /// Keys are 80 bytes each, so index 1 maps to data+80.
  /// </summary>
  internal static unsafe CSWGPAdminTemplates.CSWGroupPolicyObjectKey* cdp(bf* i, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (CSWGPAdminTemplates.CSWGroupPolicyObjectKey*) (nIndex * 80 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  internal static unsafe CSWGPAdminTemplates.CSWGroupPolicyObjectKey* cdq(bf* i, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8))
    {
      return (CSWGPAdminTemplates.CSWGroupPolicyObjectKey*) (nIndex * 80 + *(int*)((nint)i + 4));
    }

    Module1.AfxThrowInvalidArgException();
    return null;
  }

  /// <summary>
  /// Here the load branch is tested first. Bit 0 set means read the count, resize with cec, then
  /// fill. Otherwise the count is written before the elements.
  /// </summary>
  internal static unsafe void cdt(bf* i, CArchive* p)
  {
    if ((*(int*)((nint)p + 24) & 1) != 0)
    {
      uint loadCount = Module1.dgb(p);
      Module1.cec(i, (int)loadCount, -1);
      Module1.cef(p, *(CSWGPAdminTemplates.CSWGroupPolicyObjectKey**)((nint)i + 4), *(int*)((nint)i + 8));
    }
    else
    {
      Module1.dgc(p, (uint)*(int*)((nint)i + 8));
      Module1.cef(p, *(CSWGPAdminTemplates.CSWGroupPolicyObjectKey**)((nint)i + 4), *(int*)((nint)i + 8));
    }
  }

  internal static unsafe void cdy(bg* i)
  {
    // Passes the whole range 0 to count-1. With an empty array the upper bound is -1.
    Module1.ceg(i, 0, *(int*)((nint)i + 8) - 1);
  }

  internal static unsafe void ceb(cb* i) => Module1.cds((bf*)i);

  internal static unsafe void cef(
    CArchive* ar,
    CSWGPAdminTemplates.CSWGroupPolicyObjectKey* pElements,
    int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      Module1.AfxThrowInvalidArgException();
    }
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint num1 = (uint)nCount;
      CSWGPAdminTemplates.CSWGroupPolicyObjectKey* buf = pElements;
      while (num1 > 0U)
      {
        // Batches of at most 26843545 keys: 26843545*80 = 2147483600 bytes, still below 2^31.
        uint num2 = num1 < 26843545U ? num1 : 26843545U;
        uint num3 = num2 * 80U;
        Module1.dfz(ar, (void*)buf, num3);
        num1 -= num2;
        buf = (CSWGPAdminTemplates.CSWGroupPolicyObjectKey*) ((int)num3 + (nint)buf);
      }
    }
    else
    {
      uint num1 = (uint)nCount;
      CSWGPAdminTemplates.CSWGroupPolicyObjectKey* currBuf = pElements;
      while (num1 > 0U)
      {
        uint num2 = num1 < 26843545U ? num1 : 26843545U;
        uint num3 = num2 * 80U;
        uint num4 = num3;
        // As in bxk, a read that returns fewer bytes than requested throws
        // AfxThrowArchiveException(3, 0).
        if (Module1.dfy(ar, (void*)currBuf, num4) != num4)
          Module1.AfxThrowArchiveException(3, 0);
        num1 -= num2;
        currBuf = (CSWGPAdminTemplates.CSWGroupPolicyObjectKey*) ((int)num3 + (nint)currBuf);
      }
    }
  }
}

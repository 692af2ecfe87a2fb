/*
 * Works on raw native object memory through fixed byte offsets. It covers chunked bulk transfer of
 * element arrays through a CArchive, setters that store strings on a CSWLDifDe and raise matching
 * flags, registry root-key handling, a reference-counted string block, and module load and unload
 * bookkeeping. Load failures are reported through a GCHandle slot that dck fills with a stage
 * message and dcl reads back. The counter bmy is raised by dcf and lowered by dce or dcd, and dcc
 * runs only when it reaches zero. dcs or dcv and dcw form a counted pairing around the lock object
 * from dcp.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using ATL;

internal static unsafe partial class Module1
{
    /// <summary>
    /// Moves nCount 20-byte elements between pElements and the archive. Bit 0 of the archive's int
    /// at offset 24 picks the direction: when it is clear the elements are written with dfz, and
    /// when it is set they are read with dfy.
    /// </summary>
    internal static void cxn(CArchive* pArchive, CSWIADsProperty* pElements, int nCount)
    {
        // A null buffer is rejected only when there is something to move; nCount 0 with a null
        // pointer passes, and the loops below do nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        if ((*(int*)((IntPtr)pArchive + 24) & 1) == 0)
        {
            // The count is treated as unsigned, so only zero skips the loop.
            uint writeRemaining = (uint)nCount;
            CSWIADsProperty* writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    // The cap of 107374182 elements keeps chunkBytes at or below 107374182 * 20 =
                    // 2147483640, so the (int) cast used to advance the cursor stays positive.
                    // Example: 5 elements make one chunk of 100 bytes.
                    if (writeRemaining < 107374182u)
                    {
                        chunk = writeRemaining;
                    }
                    else
                    {
                        chunk = 107374182u;
                    }
                    uint chunkBytes = chunk * 20u;
                    dfz(pArchive, (void*)writeCursor, chunkBytes);
                    writeRemaining -= chunk;
                    writeCursor = (CSWIADsProperty*)((IntPtr)writeCursor + (int)chunkBytes);
                }
                while (writeRemaining > 0u);
            }
        }
        else
        {
            uint readRemaining = (uint)nCount;
            CSWIADsProperty* readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    if (readRemaining < 107374182u)
                    {
                        chunk = readRemaining;
                    }
                    else
                    {
                        chunk = 107374182u;
                    }
                    uint chunkBytes = chunk * 20u;
                    // A short read raises an archive exception with code 3 instead of going on
                    // with a partly filled chunk.
                    if (dfy(pArchive, (void*)readCursor, chunkBytes) != chunkBytes)
                    {
                        AfxThrowArchiveException(3, null);
                        break;
                    }
                    readRemaining -= chunk;
                    readCursor = (CSWIADsProperty*)((IntPtr)readCursor + (int)chunkBytes);
                }
                while (readRemaining > 0u);
            }
        }
    }


    /// <summary>
    /// Same chunked transfer as cxn, for 44-byte elements.
    /// </summary>
    internal static void cxp(CArchive* pArchive, CSWIADsExtendedRight* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        if ((*(int*)((IntPtr)pArchive + 24) & 1) == 0)
        {
            uint writeRemaining = (uint)nCount;
            CSWIADsExtendedRight* writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    // The cap 48806446 keeps 48806446 * 44 = 2147483624 within int range for the
                    // cursor cast.
                    if (writeRemaining < 48806446u)
                    {
                        chunk = writeRemaining;
                    }
                    else
                    {
                        chunk = 48806446u;
                    }
                    uint chunkBytes = chunk * 44u;
                    dfz(pArchive, (void*)writeCursor, chunkBytes);
                    writeRemaining -= chunk;
                    writeCursor = (CSWIADsExtendedRight*)((IntPtr)writeCursor + (int)chunkBytes);
                }
                while (writeRemaining > 0u);
            }
        }
        else
        {
            uint readRemaining = (uint)nCount;
            CSWIADsExtendedRight* readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    if (readRemaining < 48806446u)
                    {
                        chunk = readRemaining;
                    }
                    else
                    {
                        chunk = 48806446u;
                    }
                    uint chunkBytes = chunk * 44u;
                    if (dfy(pArchive, (void*)readCursor, chunkBytes) != chunkBytes)
                    {
                        AfxThrowArchiveException(3, null);
                        break;
                    }
                    readRemaining -= chunk;
                    readCursor = (CSWIADsExtendedRight*)((IntPtr)readCursor + (int)chunkBytes);
                }
                while (readRemaining > 0u);
            }
        }
    }


    /// <summary>
    /// Stores the mode at offset 28; cyf sets it to 0 before running cyc.
    /// </summary>
    internal static void cxw(CSWLDifDe* pThis, CSWLDifDe.enMode modeIE)
    {
        *(int*)((IntPtr)pThis + 28) = (int)modeIE;
    }


    /// <summary>
    /// Keeps the server string in the au slot at offset 36 and marks it present with 1 at offset
    /// 40.
    /// </summary>
    internal static void cxx(CSWLDifDe* pThis, char* sServer)
    {
        ddw((au*)((IntPtr)pThis + 36), sServer);
        *(int*)((IntPtr)pThis + 40) = 1;
    }


    /// <summary>
    /// Stores the two replacement strings at offsets 44 and 48, then sets the flag at 52. The flag
    /// becomes 0 only when dcz returns true for both slots; if either check fails it is 1.
    /// </summary>
    internal static void cxy(CSWLDifDe* pThis, char* sOld, char* sNew)
    {
        ddw((au*)((IntPtr)pThis + 44), sOld);
        ddw((au*)((IntPtr)pThis + 48), sNew);
        if (dcz((az*)((IntPtr)pThis + 44))
            && dcz((az*)((IntPtr)pThis + 48)))
        {
            *(int*)((IntPtr)pThis + 52) = 0;
        }
        else
        {
            *(int*)((IntPtr)pThis + 52) = 1;
        }
    }


    /// <summary>
    /// Saves the root string at offset 56 and sets its flag at offset 60 to 1.
    /// </summary>
    internal static void cxz(CSWLDifDe* pThis, char* sRoot)
    {
        ddw((au*)((IntPtr)pThis + 56), sRoot);
        *(int*)((IntPtr)pThis + 60) = 1;
    }


    /// <summary>
    /// Ignores pThis and always returns 1.
    /// </summary>
    internal static int cya(CSWLDifDe* pThis)
    {
        return 1;
    }


    /// <summary>
    /// Keeps the file name at offset 20 and sets the flag at offset 24 to 1.
    /// </summary>
    internal static void cyd(CSWLDifDe* pThis, char* sFileName)
    {
        ddw((au*)((IntPtr)pThis + 20), sFileName);
        *(int*)((IntPtr)pThis + 24) = 1;
    }


    /// <summary>
    /// Configures the object in a fixed order and returns cyc's result unchanged; cyc is called
    /// only after the path, export file, mode 0 and replacement pair have been stored.
    /// </summary>
    internal static int cyf(CSWLDifDe* pThis, char* strADPath, char* strExportFilePath, char* strReplaceFrom, char* strReplaceTo)
    {
        cye(pThis, strADPath);
        cyd(pThis, strExportFilePath);
        cxw(pThis, 0);

        cxy(pThis, strReplaceFrom, strReplaceTo);
        return cyc(pThis);
    }


    /// <summary>
    /// Stores bUnicode as given at offset 16; a nonzero value is kept as is, not normalized to 1.
    /// </summary>
    internal static void cyg(CSWLDifDe* pThis, int bUnicode)
    {
        *(int*)((IntPtr)pThis + 16) = bUnicode;
    }


    /// <summary>
    /// Saves the omit list at offset 12 and raises the flag at offset 8.
    /// </summary>
    internal static void cyh(CSWLDifDe* pThis, char* strOmitListCSV)
    {
        ddw((au*)((IntPtr)pThis + 12), strOmitListCSV);
        *(int*)((IntPtr)pThis + 8) = 1;
    }


    /// <summary>
    /// Returns the int at offset 4 unchanged.
    /// </summary>
    internal static int cyn(CSWLicenseFile* pThis)
    {
        return *(int*)((IntPtr)pThis + 4);
    }


    /// <summary>
    /// Appends one 40-byte entry to a table at offset 60, using the count at offset 28 as the slot
    /// index and then incrementing it. Example: with count 2 the entry starts at 60 + 80 = 140. Its
    /// first int becomes 40, flType goes to 144, flScope to 148, ulFFUpLevel to 152 and
    /// ulFFDownLevel to 164, and the count becomes 3.
    /// </summary>
    internal static void cyv(CSWObjectPicker* pThis, uint flType, uint flScope, uint ulFFUpLevel, uint ulFFDownLevel, char* strDCName)
    {
        *(int*)((IntPtr)pThis + (*(int*)((IntPtr)pThis + 28) * 40) + 60) = 40;
        *(int*)((IntPtr)pThis + (*(int*)((IntPtr)pThis + 28) * 40) + 64) = (int)flType;
        *(int*)((IntPtr)pThis + (*(int*)((IntPtr)pThis + 28) * 40) + 72) = (int)ulFFUpLevel;
        *(int*)((IntPtr)pThis + (*(int*)((IntPtr)pThis + 28) * 40) + 84) = (int)ulFFDownLevel;
        *(int*)((IntPtr)pThis + (*(int*)((IntPtr)pThis + 28) * 40) + 68) = (int)flScope;
        *(int*)((IntPtr)pThis + 28) = *(int*)((IntPtr)pThis + 28) + 1;
    }


    /// <summary>
    /// Serializes the array whose pointer is at offset 4 and whose count is at offset 8. When
    /// writing, the count goes out first through dgc; when reading, the count comes from dgb and is
    /// passed to cza with -1 before the elements are read.
    /// </summary>
    internal static void cyy(ew* pThis, CArchive* pArchive)
    {
        if ((*(int*)((IntPtr)pArchive + 24) & 1) == 0)
        {
            dgc(pArchive, (uint)(*(int*)((IntPtr)pThis + 8)));
        }
        else
        {
            uint count = dgb(pArchive);
            cza(pThis, (int)count, -1);
        }
        // The pointer and count are fetched only after cza has run, so on the reading path czc
        // uses the values cza left in the object.
        czc(pArchive, (CSWObjectPicker.CSWSelectedItem**)(*(int*)((IntPtr)pThis + 4)), *(int*)((IntPtr)pThis + 8));
    }


    /// <summary>
    /// Chunked raw transfer of nCount 4-byte pointer values, with the same direction bit, null
    /// check and short-read exception as cxn; only the pointer values are moved, not the objects
    /// they point to.
    /// </summary>
    internal static void czc(CArchive* ar, CSWObjectPicker.CSWSelectedItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((IntPtr)ar + 24) & 1) == 0)
        {
            uint writeRemaining = (uint)nCount;
            CSWObjectPicker.CSWSelectedItem** writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    // The cap 536870911 keeps chunk * 4 at most 2147483644, inside int range.
                    if (writeRemaining < 536870911u)
                    {
                        chunk = writeRemaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    dfz(ar, writeCursor, chunk * 4u);
                    writeRemaining -= chunk;
                    writeCursor = (CSWObjectPicker.CSWSelectedItem**)((IntPtr)writeCursor + (int)(chunk * 4u));
                }
                while (writeRemaining > 0u);
            }
        }
        else
        {
            uint readRemaining = (uint)nCount;
            CSWObjectPicker.CSWSelectedItem** readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint chunk;
                    if (readRemaining < 536870911u)
                    {
                        chunk = readRemaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    if (dfy(ar, readCursor, chunk * 4u) != chunk * 4u)
                    {
                        AfxThrowArchiveException(3, null);
                        break;
                    }
                    readRemaining -= chunk;
                    readCursor = (CSWObjectPicker.CSWSelectedItem**)((IntPtr)readCursor + (int)(chunk * 4u));
                }
                while (readRemaining > 0u);
            }
        }
    }


    /// <summary>
    /// Calls dfi on the slot at offset 12, and closes the key at offset 4 with RegCloseKey only if
    /// the int at offset 16 is nonzero. It then stores int.MinValue + 1, one of the values czi
    /// accepts, as the key, sets offset 8 to 1 and always returns 1.
    /// </summary>
    internal static int czh(CSWRegistry* pThis)
    {
        dfi((az*)((IntPtr)pThis + 12));
        if (*(int*)((IntPtr)pThis + 16) != 0)
        {
            RegCloseKey(*(int*)((IntPtr)pThis + 4));
        }
        *(int*)((IntPtr)pThis + 4) = -2147483647;
        *(int*)((IntPtr)pThis + 8) = 1;
        return 1;
    }


    /// <summary>
    /// Accepts hRootKey only if it is one of int.MinValue through int.MinValue + 3; any other value
    /// returns 0 and leaves offset 4 as it was. Example: int.MinValue + 2 is stored and 1 is
    /// returned.
    /// </summary>
    internal static int czi(CSWRegistry* pThis, HKEY__* hRootKey)
    {
        if ((int)hRootKey != int.MinValue
             && (int)hRootKey != -2147483647
             && (int)hRootKey != -2147483646
             && (int)hRootKey != -2147483645)
        {
            return 0;
        }
        *(int*)((IntPtr)pThis + 4) = (int)hRootKey;
        return 1;
    }


    /// <summary>
    /// Builds a 12-byte block and points pThis at it. Offset 0 holds the string from
    /// SysAllocString, offset 4 starts at 0, and offset 8, the count that czq lowers, starts at 1.
    /// </summary>
    internal static _bstr_t* czo(_bstr_t* pThis, char* s)
    {
        _bstr_t.Data_t* pData = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        _bstr_t.Data_t* result;
        try
        {
            if (pData != null)
            {
                *(int*)((IntPtr)pData + 4) = 0;
                *(int*)((IntPtr)pData + 8) = 1;
                char* bstr = SysAllocString(s);
                *(int*)pData = (int)bstr;
                // The error is raised only when copying a non-null s failed; a null s never
                // triggers it.
                if (bstr == null && s != null)
                {
                    _com_issue_error(-2147024882);
                }
                result = pData;
            }
            else
            {
                result = null;
            }
            // constructed becomes true only when the try block finishes; if an exception leaves it
            // earlier, the finally deletes the half-built block.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)pData);
            }
        }
        *(int*)pThis = (int)result;
        // pThis already holds result, so when the 12-byte allocation failed it is 0 by the time
        // the error is issued.
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        return pThis;
    }


    /// <summary>
    /// Releases the block through czq and zeroes the slot, so a second call does nothing.
    /// </summary>
    internal static void czp(_bstr_t* pThis)
    {
        uint data = (uint)(*(int*)pThis);
        if (data != 0u)
        {
            czq((_bstr_t.Data_t*)data);
            *(int*)pThis = 0;
        }
    }


    /// <summary>
    /// Atomically lowers the count at offset 8 and returns the new value. At 0 it frees the string
    /// at offset 0 with SysFreeString, the pointer at offset 4 with def, and then the block itself.
    /// Example: a block shared through _bstr_t.dhm has count 2; the first release returns 1, and
    /// the second returns 0 and frees everything.
    /// </summary>
    internal static uint czq(_bstr_t.Data_t* pThis)
    {
        uint refCount = (uint)InterlockedDecrement((int*)((IntPtr)pThis + 8));
        if (refCount == 0u && pThis != null)
        {
            uint bstr = (uint)(*(int*)pThis);
            if (bstr != 0u)
            {
                SysFreeString(bstr);
            }
            uint pData = (uint)(*(int*)((IntPtr)pThis + 4));
            if (pData != 0u)
            {
                def(pData);
            }
            delete((void*)pThis);
        }
        return refCount;
    }


    /// <summary>
    /// Fills p through dfh with fixed arguments and returns p itself.
    /// </summary>
    internal static tagVARIANT* dbb(_CRegValue* pThis, tagVARIANT* p)
    {
        dfh((COleDispatchDriver*)pThis, 1745027072, 2, 12, (void*)p, 0);
        return p;
    }


    /// <summary>
    /// Returns true if the DllMain reason is uint.MaxValue. Otherwise it returns true if the
    /// vcclrit reason is not uint.MaxValue, and failing that, true only if the DllMain reason is
    /// neither 0 nor 1. Example: DllMain reason 1 with vcclrit reason uint.MaxValue gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbg()
    {
        int hasDllMainReason;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            hasDllMainReason = 0;
        }
        else
        {
            hasDllMainReason = 1;
        }
        if ((byte)hasDllMainReason == 0)
        {
            return true;
        }
        
        int hasVcclritReason;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            hasVcclritReason = 0;
        }
        else
        {
            hasVcclritReason = 1;
        }
        if ((byte)hasVcclritReason != 0)
        {
            return true;
        }

        int otherReason;
        if ((byte)(__native_dllmain_reason == 1u ? 1 : 0) == 0 && (byte)(__native_dllmain_reason == 0u ? 1 : 0) == 0)
        {
            otherReason = 1;
        }
        else
        {
            otherReason = 0;
        }
        return (byte)otherReason != 0;
    }


    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    internal static unsafe int dbh(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }


    /// <summary>
    /// True when dbi() holds while bmv is false, or when dbj() holds while bmx is false and the
    /// native startup state is 0; &amp;&amp; binds tighter than ||, so the two groups are tested
    /// separately.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbk()
    {
        int loaded;
        if (dbi() && !bmv || dbj() && !bmx && (int)__native_startup_state == 0)
        {
            loaded = 1;
        }
        else
        {
            loaded = 0;
        }
        return (byte)loaded != 0;
    }


    /// <summary>
    /// While bmn is 0, dcd does nothing.
    /// </summary>
    internal static void dbm()
    {
        bmn = 0;
    }


    /// <summary>
    /// Resetting bmd lets the next dcd call win the Interlocked.Exchange and run its shutdown steps
    /// again.
    /// </summary>
    internal static void dbn()
    {
        bmd = 0;
    }


    internal static void dbo()
    {
        bmi = false;
    }


    /// <summary>
    /// Each of these reset methods puts one state field back to COLD.
    /// </summary>
    internal static void dbp()
    {
        bmq = b.Progress.State.COLD;
    }


    internal static void dbq()
    {
        bml = b.Progress.State.COLD;
    }


    internal static void dbr()
    {
        bmt = b.Progress.State.COLD;
    }


    internal static void dbs()
    {
        bmg = b.Progress.State.COLD;
    }


    /// <summary>
    /// dck records this stage's text in the GCHandle at thisManaged before dbl runs, so a handler
    /// that reads it back with dcl, as dcf's does, reports this stage.
    /// </summary>
    internal static unsafe void dbu(b.LanguageSupport* thisManaged)
    {
        dck((il*)thisManaged, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        dbl();
    }


    /// <summary>
    /// Sets its own failure text, then subscribes dcd through dhi.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void dby(b.LanguageSupport* thisManaged)
    {
        dck((il*)thisManaged, "The C++ module failed to load during registration for the unload events.\n");
        dhi(new EventHandler(dcd));
    }


    internal static void dca()
    {
        _app_exit_callback();
    }


    /// <summary>
    /// Runs the exit callback and clears bmv and bmx. If bnb is set, it also calls _cexit, returns
    /// the startup state to uninitialized and clears bnb, so that step runs once for each time bnb
    /// is set. Always returns 0.
    /// </summary>
    internal static unsafe int dcb(void* cookie)
    {
        _exit_callback();
        bmv = false;
        if (bnb)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            bnb = false;
        }
        bmx = false;
        return 0;
    }


    /// <summary>
    /// Acts only when bmn is nonzero and this caller is the one that swaps bmd from 0 to 1. It then
    /// lowers bmy, runs the app exit callback, and calls dcc only if its own decrement brought bmy
    /// to 0.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void dcd(object source, EventArgs arguments)
    {
        if (bmn != 0 && Interlocked.Exchange(ref bmd, 1) == 0)
        {
            bool flag = Interlocked.Decrement(ref bmy) == 0;
            _app_exit_callback();
            if (flag)
            {
                dcc();
            }
        }
    }


    /// <summary>
    /// Undoes dcf's increment of bmy after a failed load by decrementing it, running dca, and
    /// calling dcc when the count hits 0. An exception thrown during this cleanup goes to dhh
    /// together with the original innerException, which may be null.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void dce(b.LanguageSupport* thisManaged, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref bmy) == 0;
            dca();
            if (flag)
            {
                dcc();
            }
        }
        catch (Exception failureReason)
        {
            dhh(innerException, failureReason);
        }
        catch
        {
            dhh(innerException, null);
        }
    }


    /// <summary>
    /// Stores a general failure text, raises bmy and calls dbz. On any exception it rolls back
    /// through dce if bmy was raised, then passes the last text dck stored and the exception to
    /// dhf.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void dcf(b.LanguageSupport* thisManaged)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            dck((il*)thisManaged, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag set sit in the finally of an empty try inside a
            // constrained region, so a thread abort cannot separate them; the catch blocks rely on
            // flag to know whether the increment happened.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref bmy);
                flag = true;
            }
            dbz(thisManaged);
        }
        catch (Exception exception)
        {
            if (flag)
            {
                dce(thisManaged, exception);
            }
            // dcl returns the text from the most recent dck, so a stage that set its own message
            // is reported instead of the general one.
            dhf(dcl((il*)thisManaged), exception);
        }
        catch
        {
            if (flag)
            {
                dce(thisManaged, null);
            }
            dhf(dcl((il*)thisManaged), null);
        }
    }


    /// <summary>
    /// Allocates the handle slot through dci and returns pThis; dch frees it through dcj.
    /// </summary>
    internal static unsafe b.LanguageSupport* dcg(b.LanguageSupport* pThis)
    {
        dci((il*)pThis);
        return pThis;
    }


    internal static unsafe void dch(b.LanguageSupport* pThis)
    {
        dcj((il*)pThis);
    }


    /// <summary>
    /// Allocates a GCHandle with no target and stores it as a 32-bit int at pThis; dck and dcl
    /// rebuild the handle from that int, so dci must run first.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe il* dci(il* pThis)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)pThis = (int)handle.ToPointer();
        return pThis;
    }


    /// <summary>
    /// Frees the stored handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void dcj(il* pThis)
    {
        nint handlePtr = new IntPtr(*(int*)pThis);
        GCHandle gCHandle = (GCHandle)handlePtr;
        gCHandle.Free();
        *(int*)pThis = 0;
    }



    /// <summary>
    /// Makes message the handle's target, replacing any earlier text.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe il* dck(il* pThis, string message)
    {
        nint handlePtr = new IntPtr(*(int*)pThis);
        GCHandle gCHandle = (GCHandle)handlePtr;
        gCHandle.Target = message;
        return pThis;
    }


    /// <summary>
    /// Returns the handle's target as a string, or null if no dck has run since dci.
    /// </summary>
    internal static unsafe string dcl(il* thisManaged)
    {
        nint handlePtr = new IntPtr(*(int*)thisManaged);
        GCHandle gCHandle = (GCHandle)handlePtr;
        return (string)gCHandle.Target;
    }


    /// <summary>
    /// Returns the GCHandle rebuilt from bni, boxed as a ValueType, or null when bni is null.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType dcn()
    {
        if (bni != null)
        {
            nint handlePtr = new IntPtr(bni);
            return (ValueType)GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }


    /// <summary>
    /// True when dcp returns a non-null lock object.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcr()
    {
        int hasManager;
        if (dcp() == null)
        {
            hasManager = 0;
        }
        else
        {
            hasManager = 1;
        }
        return (byte)hasManager != 0;
    }


    /// <summary>
    /// Ensures a lock object exists and counts one more user in bnj. When dcr is false, it clears
    /// bni, passes a new object to dco and restarts bnj at 0, so the counter ends at 1; later calls
    /// only increment. Each call needs a matching dcw.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void dcs()
    {
        if (!dcr())
        {
            Object locker = new Object();
            bni = null;
            dco(locker);
            bnj = 0;
        }
        bnj++;
    }


    /// <summary>
    /// Enters the monitor on the lock object if one exists and reports whether it did; a true
    /// result must be matched by dcu.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dct()
    {
        bool flag = false;
        if (dcr())
        {
            Monitor.Enter(dcp());
            flag = true;
        }
        return flag;
    }


    /// <summary>
    /// Exits that monitor when the lock object exists and reports whether it did.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcu()
    {
        bool flag = false;
        if (dcr())
        {
            Monitor.Exit(dcp());
            flag = true;
        }
        return flag;
    }


    /// <summary>
    /// Adds a user through dcs, then reports whether a lock object now exists.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcv()
    {
        dcs();
        return dcr();
    }


    /// <summary>
    /// Drops one user, and dcq runs when bnj reaches 0. Example: after two dcv calls, the first dcw
    /// leaves 1 and the second reaches 0 and calls dcq.
    /// </summary>
    [DebuggerStepThrough]
    internal static void dcw()
    {
        bnj--;
        if (bnj == 0)
        {
            dcq();
        }
    }


    /// <summary>
    /// When dcv reports a lock object, it allocates 128 unmanaged bytes, stores the encoded pointer
    /// in both bng and bnh, sets bnf to 32 (4 bytes per slot) and returns 1. Otherwise it returns
    /// 0.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool initializerLock = true;
        int result = 0;
        if (dcv() == initializerLock)
        {
            IntPtr p = Marshal.AllocHGlobal(128);
            bng = (delegate*<void>*)_encode_pointer(p.ToPointer());
            bnh = bng;
            bnf = 32u;
            result = 1;
        }
        return result;
    }


    /// <summary>
    /// Same setup for the app-domain fields, except that it returns 1 even when dcv is false and
    /// nothing is allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool initializerLock = true;
        if (dcv() == initializerLock)
        {
            IntPtr p = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(p.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }


    /// <summary>
    /// Returns the handle of the module defining b.ThisModule, against which dcy resolves tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle dcx()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }


    /// <summary>
    /// Uses methodToken's numeric value as a metadata method token, resolves it in that module and
    /// returns its native entry point.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> dcy(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = dcx();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}

/*
 * Declares P/Invoke wrappers for GlobalLock, which returns a pointer to a global memory block, and
 * for GlobalUnlock, which releases that lock.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    class Kernel32
    {
        [DllImport("Kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("Kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);
    }
}

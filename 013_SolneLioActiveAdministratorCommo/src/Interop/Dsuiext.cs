/*
 * Declares the P/Invoke entry for DsBrowseForContainerW, which takes a DSBROWSEINFO by reference
 * and returns an int result.
 */
using System.Runtime.InteropServices;

namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    internal class Dsuiext
    {
        [DllImport("Dsuiext.dll", EntryPoint = "DsBrowseForContainerW", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int DsBrowseForContainerW(ref DSBROWSEINFO info);
    }
}

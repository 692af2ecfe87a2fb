/*
 * A 52-byte outer struct scopes a nested 16-byte filter item; the item's die passes pThis and
 * right to Module1.clh, and dif passes pThis to Module1.cli.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct CSWGPIPSecurity
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGPIPFilterItem
    {
        [SpecialName]
        public static unsafe void die(CSWGPIPFilterItem* pThis, CSWGPIPFilterItem* right)
        {
            Module1.clh(pThis, right);
        }

        [SpecialName]
        public static unsafe void dif(CSWGPIPFilterItem* pThis)
        {
            Module1.cli(pThis);
        }
    }
}

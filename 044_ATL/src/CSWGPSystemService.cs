/*
 * A 44-byte service struct is nested in a 32-byte outer struct, which is too small to contain it
 * inline; dhy forwards pThis and right to Module1.cth, and dhz forwards pThis to Module1.ctk.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct CSWGPSystemServices
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGPSystemService
    {
        [SpecialName]
        public static unsafe void dhy(CSWGPSystemService* pThis, CSWGPSystemService* right)
        {
            Module1.cth(pThis, right);
        }

        [SpecialName]
        public static unsafe void dhz(CSWGPSystemService* pThis)
        {
            Module1.ctk(pThis);
        }
    }
}

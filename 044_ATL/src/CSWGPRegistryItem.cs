/*
 * A 40-byte registry item is nested in a 32-byte outer struct, which is too small to hold it
 * inline; dig forwards pThis and right to Module1.coq, and dih forwards pThis to Module1.cor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct CSWGPRegistry
{
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGPRegistryItem
    {
        [SpecialName]
        public static unsafe void dig(CSWGPRegistryItem* pThis, CSWGPRegistryItem* right)
        {
            Module1.coq(pThis, right);
        }

        [SpecialName]
        public static unsafe void dih(CSWGPRegistryItem* pThis)
        {
            Module1.cor(pThis);
        }
    }
}

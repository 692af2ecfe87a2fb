/*
 * Declares a 388-byte native-layout outer struct and a nested 76-byte item struct; the item's dhw
 * forwards pThis and right to Module1.bpf, and dhx forwards pThis alone to Module1.bpe.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 388)]
[NativeCppClass]
internal struct CSWGPIEMaintenance
{
    [StructLayout(LayoutKind.Sequential, Size = 76)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGPIEMaintenanceItem
    {
        [SpecialName]
        public static unsafe void dhw(CSWGPIEMaintenanceItem* pThis, CSWGPIEMaintenanceItem* right)
        {
            Module1.bpf(pThis, right);
        }

        [SpecialName]
        public static unsafe void dhx(CSWGPIEMaintenanceItem* pThis)
        {
            Module1.bpe(pThis);
        }
    }
}

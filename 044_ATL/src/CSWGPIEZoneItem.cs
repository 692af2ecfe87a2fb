/*
 * Nests three fixed-size native-layout structs of 340, 68 and 20 bytes. Only the innermost
 * security item has methods, and both forward: dic sends pThis and right to Module1.cjf, and did
 * sends pThis to Module1.cjp.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 340)]
[NativeCppClass]
internal struct CSWGPIESecurityZones
{
    [StructLayout(LayoutKind.Sequential, Size = 68)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGPIEZoneItem
    {
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        [NativeCppClass]
        [CLSCompliant(false)]
        public struct CSWGPIESecurityItem
        {
            [SpecialName]
            public static unsafe void dic(CSWGPIESecurityItem* pThis, CSWGPIESecurityItem* right)
            {
                Module1.cjf(pThis, right);
            }

            [SpecialName]
            public static unsafe void did(CSWGPIESecurityItem* pThis)
            {
                Module1.cjp(pThis);
            }
        }
    }
}

/*
 * A 16-byte native-layout struct; dhq hands pThis and right to Module1.bpg unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CSWADGlobalItem
{
    [SpecialName]
    public static unsafe void dhq(CSWADGlobalItem* pThis, CSWADGlobalItem* right)
    {
        Module1.bpg(pThis, right);
    }
}

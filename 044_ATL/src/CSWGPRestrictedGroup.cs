/*
 * A 108-byte native-layout struct; dho hands pThis and right to Module1.cps, and dhp hands pThis
 * to Module1.cpx.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 108)]
[NativeCppClass]
internal struct CSWGPRestrictedGroup
{
    [SpecialName]
    public static unsafe void dho(CSWGPRestrictedGroup* pThis, CSWGPRestrictedGroup* right)
    {
        Module1.cps(pThis, right);
    }

    [SpecialName]
    public static unsafe void dhp(CSWGPRestrictedGroup* pThis)
    {
        Module1.cpx(pThis);
    }
}

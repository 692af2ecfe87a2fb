/*
 * A 4-byte native-layout struct whose two static methods pass their pointers straight to
 * Module1.ddg and Module1.deh.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct au
{
    [SpecialName]
    public static unsafe void dhk(au* pThis, au* right)
    {
        Module1.ddg(pThis, right);
    }

    [SpecialName]
    public static unsafe void dhl(au* pThis)
    {
        Module1.deh(pThis);
    }
}

/*
 * A 144-byte native-layout struct with no managed fields; dia passes pThis and right to
 * Module1.che, and dib passes pThis to Module1.chj.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct CSWGPFolderRedirObject
{
    [SpecialName]
    public static unsafe void dia(CSWGPFolderRedirObject* pThis, CSWGPFolderRedirObject* right)
    {
        Module1.che(pThis, right);
    }

    [SpecialName]
    public static unsafe void dib(CSWGPFolderRedirObject* pThis)
    {
        Module1.chj(pThis);
    }
}

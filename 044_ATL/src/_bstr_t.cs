/*
 * Lets 4-byte handles share one reference-counted block: dhm copies the block pointer and raises
 * the count at offset 8, and dhn releases it through Module1.czq and clears the slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal partial struct _bstr_t
{
    [SpecialName]
    public static unsafe void dhm(_bstr_t* pThis, _bstr_t* right)
    {
        int num = *(int*)right;
        *(int*)pThis = num;
        if (num != 0)
        {
            Module1.InterlockedIncrement(num + 8);
        }
    }

    [SpecialName]
    public static unsafe void dhn(_bstr_t* pThis)
    {
        uint num = (uint)(*(int*)pThis);
        if (num != 0u)
        {
            Module1.czq((_bstr_t.Data_t*)num);
            *(int*)pThis = 0;
        }
    }
}

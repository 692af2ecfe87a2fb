/*
 * An 80-byte key struct is nested inside a 92-byte outer struct; its dhu forwards pThis and right
 * to Module1.bpd, and dhv forwards pThis to Module1.bpc, adding no logic of their own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 92)]
[NativeCppClass]
internal struct CSWGPAdminTemplates
{
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct CSWGroupPolicyObjectKey
    {
        [SpecialName]
        public static unsafe void dhu(CSWGroupPolicyObjectKey* pThis, CSWGroupPolicyObjectKey* right)
        {
            Module1.bpd(pThis, right);
        }

        [SpecialName]
        public static unsafe void dhv(CSWGroupPolicyObjectKey* pThis)
        {
            Module1.bpc(pThis);
        }
    }
}

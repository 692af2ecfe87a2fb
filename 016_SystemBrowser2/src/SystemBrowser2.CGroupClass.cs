/*
 * Lets managed code create and call a COM group object; each extern method has no managed body, so
 * the runtime forwards the call to the COM object.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("F1926A56-00E9-11D4-8464-00500407A79A")]
    [ComSourceInterfaces("SystemBrowser2.__CGroup\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CGroupClass : _CGroup, CGroup, __CGroup_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern CUsers GetUsers();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        public virtual extern CGroups GetGroups();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        public virtual extern object GetGroupMembers(ref CGroups Groups, ref CUsers Users);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        public virtual extern CSid GetSid();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern void Update();
    }
}

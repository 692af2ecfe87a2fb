using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SolneLio.FSA.Win32.Interop
{
    /// <summary>
    /// Keeps named secrets in the Local Security Authority's private data store of a machine
    /// (advapi32 LsaStorePrivateData / LsaRetrievePrivateData).
    /// </summary>
    public static class WinAPI
    {
        #region Native

        private const uint POLICY_GET_PRIVATE_INFORMATION = 0x00000004;
        private const uint POLICY_CREATE_SECRET = 0x00000020;
        private const uint STATUS_OBJECT_NAME_NOT_FOUND = 0xC0000034;

        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_UNICODE_STRING
        {
            public ushort Length;
            public ushort MaximumLength;
            public IntPtr Buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_OBJECT_ATTRIBUTES
        {
            public int Length;
            public IntPtr RootDirectory;
            public IntPtr ObjectName;
            public uint Attributes;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
        }

        [DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
        private static extern uint LsaOpenPolicy(ref LSA_UNICODE_STRING SystemName, ref LSA_OBJECT_ATTRIBUTES ObjectAttributes, uint DesiredAccess, out IntPtr PolicyHandle);

        [DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
        private static extern uint LsaStorePrivateData(IntPtr PolicyHandle, ref LSA_UNICODE_STRING KeyName, ref LSA_UNICODE_STRING PrivateData);

        [DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
        private static extern uint LsaRetrievePrivateData(IntPtr PolicyHandle, ref LSA_UNICODE_STRING KeyName, out IntPtr PrivateData);

        [DllImport("advapi32.dll", PreserveSig = true)]
        private static extern uint LsaNtStatusToWinError(uint Status);

        [DllImport("advapi32.dll", PreserveSig = true)]
        private static extern uint LsaClose(IntPtr PolicyHandle);

        [DllImport("advapi32.dll", PreserveSig = true)]
        private static extern uint LsaFreeMemory(IntPtr Buffer);

        #endregion

        /// <summary>
        /// Stores data under keyName on systemName, replacing what was stored there.
        /// </summary>
        public static void StorePrivateData(string systemName, string keyName, string data)
        {
            IntPtr policy = OpenPolicy(systemName, POLICY_CREATE_SECRET);
            LSA_UNICODE_STRING key = ToLsaString(keyName);
            LSA_UNICODE_STRING value = ToLsaString(data);
            try
            {
                Check(LsaStorePrivateData(policy, ref key, ref value));
            }
            finally
            {
                Marshal.FreeHGlobal(key.Buffer);
                Marshal.FreeHGlobal(value.Buffer);
                LsaClose(policy);
            }
        }

        /// <summary>
        /// Returns the data stored under keyName on systemName, or null when nothing is stored.
        /// </summary>
        public static string RetrievePrivateData(string systemName, string keyName)
        {
            IntPtr policy = OpenPolicy(systemName, POLICY_GET_PRIVATE_INFORMATION);
            LSA_UNICODE_STRING key = ToLsaString(keyName);
            IntPtr data = IntPtr.Zero;
            try
            {
                uint status = LsaRetrievePrivateData(policy, ref key, out data);
                if (status == STATUS_OBJECT_NAME_NOT_FOUND)
                {
                    return null;
                }
                Check(status);
                LSA_UNICODE_STRING value = (LSA_UNICODE_STRING)Marshal.PtrToStructure(data, typeof(LSA_UNICODE_STRING));
                return Marshal.PtrToStringUni(value.Buffer, value.Length / 2);
            }
            finally
            {
                if (data != IntPtr.Zero)
                {
                    LsaFreeMemory(data);
                }
                Marshal.FreeHGlobal(key.Buffer);
                LsaClose(policy);
            }
        }

        private static IntPtr OpenPolicy(string systemName, uint access)
        {
            LSA_OBJECT_ATTRIBUTES attributes = new LSA_OBJECT_ATTRIBUTES();
            attributes.Length = Marshal.SizeOf(typeof(LSA_OBJECT_ATTRIBUTES));
            LSA_UNICODE_STRING system = ToLsaString(systemName);
            IntPtr policy;
            try
            {
                Check(LsaOpenPolicy(ref system, ref attributes, access, out policy));
            }
            finally
            {
                Marshal.FreeHGlobal(system.Buffer);
            }
            return policy;
        }

        private static LSA_UNICODE_STRING ToLsaString(string text)
        {
            if (text == null)
            {
                text = string.Empty;
            }
            LSA_UNICODE_STRING lsaString = new LSA_UNICODE_STRING();
            lsaString.Buffer = Marshal.StringToHGlobalUni(text);
            lsaString.Length = (ushort)(text.Length * 2);
            lsaString.MaximumLength = (ushort)(lsaString.Length + 2);
            return lsaString;
        }

        private static void Check(uint status)
        {
            if (status != 0)
            {
                throw new Win32Exception((int)LsaNtStatusToWinError(status));
            }
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace SolneLio.AA.Server.Management.Core.Utilities
{
    /// <summary>
    /// Encrypts and decrypts the values of the audit agent's AA.ini with the native FSALog.dll, the
    /// same scheme and keys as the server configuration (027 EncryptionUtility).
    /// </summary>
    public static class AsmEncryptionUtility
    {
        [DllImport("FSALog.dll", CharSet = CharSet.Unicode)]
        static extern bool SetData([MarshalAs(UnmanagedType.LPArray)] byte[] EightBitKey1, [MarshalAs(UnmanagedType.LPArray)] byte[] EightBitKey2, [MarshalAs(UnmanagedType.LPWStr)] string Data, UInt32 DataLen, out String EncryptedString);

        [DllImport("FSALog.dll", CharSet = CharSet.Unicode)]
        static extern bool GetData([MarshalAs(UnmanagedType.LPArray)] byte[] EightBitKey1, [MarshalAs(UnmanagedType.LPArray)] byte[] EightBitKey2, string EncryptedString, [MarshalAs(UnmanagedType.LPWStr)] out string DecryptedData, out UInt32 DecryptedDataLen);

        private static byte[] key1 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private static byte[] key2 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// A null or empty value is returned as it is.
        /// </summary>
        public static string Encrypt(string data)
        {
            string encryptedString = data;

            if (!string.IsNullOrEmpty(data))
                if (!SetData(key1, key2, data, Convert.ToUInt32((data.Length + 1) * 2), out encryptedString))
                    throw new InvalidOperationException("Unable to encrypt data.");

            return encryptedString;
        }

        public static string Decrypt(string encryptedData)
        {
            string decryptedData = encryptedData;
            uint decryptedDataLen;

            if (!string.IsNullOrEmpty(encryptedData))
                if (!GetData(key1, key2, encryptedData, out decryptedData, out decryptedDataLen))
                    throw new InvalidOperationException("Unable to decrypt data.");

            return decryptedData;
        }
    }
}

/*
 * Turns strings into Base64 text and back using TripleDES in a MemoryStream, with the key and
 * vector fields of this class. Encrypt encodes the string as UTF-16 before encrypting, and Decrypt
 * reverses each step in the opposite order, so text only round-trips when the same fields are
 * used. A CryptographicException is logged and then rethrown, and other exceptions pass through
 * without being logged.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using log4net;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for EncryptionServices.
	/// </summary>
	public static class EncryptionServices
	{
		#region Private Variables

		private static readonly ILog log = LogManager.GetLogger(typeof(EncryptionServices));
        
        /// <summary>
        /// Both methods read these shared static arrays. Changing either one makes Base64 text
        /// produced earlier undecryptable.
        /// </summary>
        internal static byte[] vector = 
            {
                1, 2, 3, 4, 5, 6, 7, 8
            };
        internal static byte[] key = 
            {
                1, 2, 3, 4, 5, 6, 7, 8,
                9, 10, 11, 12, 13, 14, 15, 16
            }; 
		#endregion

		#region Public Methods
		
		public static string Encrypt(string dataString)
		{
            try
            {
                // Encoding.Unicode produces UTF-16 bytes, so Decrypt must decode with the same
                // encoding.
                byte[] source = Encoding.Unicode.GetBytes(dataString);

                MemoryStream ms = new MemoryStream();
                CryptoStream cStream = new CryptoStream(ms, new TripleDESCryptoServiceProvider().CreateEncryptor(key, vector), CryptoStreamMode.Write);

                cStream.Write(source, 0, source.Length);
                // Closing the CryptoStream flushes the final padded block; without it ToArray
                // would be missing the last block. MemoryStream.ToArray still works after the
                // stream is closed.
                cStream.Close();

                byte[] datos = ms.ToArray();
                string retorno = Convert.ToBase64String(datos);
                ms.Close();

                return retorno;
            }
            catch (CryptographicException ex)
            {
                log.Error(ex);
                throw;
            }
		}

		public static string Decrypt(string dataString)
		{
            try
            {
                // Input that is not valid Base64 throws a FormatException here, and that exception
                // is not logged by the catch below.
                byte[] source = Convert.FromBase64String(dataString);

                MemoryStream ms = new MemoryStream();
                CryptoStream cStream = new CryptoStream(ms, new TripleDESCryptoServiceProvider().CreateDecryptor(key, vector), CryptoStreamMode.Write);

                cStream.Write(source, 0, source.Length);
                cStream.Close();

                byte[] datos = ms.ToArray();
                string retorno = Encoding.Unicode.GetString(datos);
                ms.Close();

                return retorno;
            }
            catch (CryptographicException ex)
            {
                log.Error(ex.Message, ex);                
                throw;
            }
		}

		#endregion
	}
}

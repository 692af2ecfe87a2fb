using System;
using System.Runtime.InteropServices;

namespace SolneLio.AA.Server.NotificationService.Service
{
    /// <summary>
    /// Win32 calls of the account dialog: LogonUser proves the service account by a real logon,
    /// CloseHandle closes the token it returns.
    /// </summary>
    internal static class PInvoke
    {
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);
    }
}

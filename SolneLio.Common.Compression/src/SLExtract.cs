using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SolneLio.Common.Compression
{
    /// <summary>
    /// Extracts every file of a cabinet (.cab) file into a folder, keeping the folder names stored
    /// in the cabinet. Uses the Windows Setup API (setupapi.dll, SetupIterateCabinet).
    /// </summary>
    public class SLExtract
    {
        private const uint SPFILENOTIFY_FILEINCABINET = 0x11;
        private const uint SPFILENOTIFY_NEEDNEWCABINET = 0x12;
        private const uint SPFILENOTIFY_FILEEXTRACTED = 0x13;
        private const uint FILEOP_DO = 1;
        private const uint NO_ERROR = 0;
        private const uint ERROR_FILE_NOT_FOUND = 2;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct FILE_IN_CABINET_INFO
        {
            public IntPtr NameInCabinet;
            public uint FileSize;
            public uint Win32Error;
            public ushort DosDate;
            public ushort DosTime;
            public ushort DosAttribs;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FullTargetName;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct FILEPATHS
        {
            public IntPtr Target;
            public IntPtr Source;
            public uint Win32Error;
            public uint Flags;
        }

        private delegate uint PSP_FILE_CALLBACK(IntPtr context, uint notification, IntPtr param1, IntPtr param2);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool SetupIterateCabinet(string cabinetFile, uint reserved, PSP_FILE_CALLBACK msgHandler, IntPtr context);

        private string _TargetDirectory;
        private uint _Error;

        /// <summary>
        /// Extracts all files of cabFilePath below targetDirectory, creating it when missing.
        /// Throws when the cabinet cannot be read or a file cannot be written.
        /// </summary>
        public void ExtractFile(string cabFilePath, string targetDirectory)
        {
            if (!File.Exists(cabFilePath))
                throw new FileNotFoundException("Cabinet file not found.", cabFilePath);

            Directory.CreateDirectory(targetDirectory);
            _TargetDirectory = targetDirectory;
            _Error = NO_ERROR;

            PSP_FILE_CALLBACK callback = new PSP_FILE_CALLBACK(OnCabinetNotify);
            bool done = SetupIterateCabinet(cabFilePath, 0, callback, IntPtr.Zero);
            int lastError = Marshal.GetLastWin32Error();
            GC.KeepAlive(callback);

            if (!done)
                throw new IOException(string.Format("Failed to extract '{0}' (error {1}).", cabFilePath, _Error != NO_ERROR ? _Error : (uint)lastError));
            if (_Error != NO_ERROR)
                throw new IOException(string.Format("Failed to extract '{0}' (error {1}).", cabFilePath, _Error));
        }

        private uint OnCabinetNotify(IntPtr context, uint notification, IntPtr param1, IntPtr param2)
        {
            switch (notification)
            {
                case SPFILENOTIFY_FILEINCABINET:
                    FILE_IN_CABINET_INFO info = (FILE_IN_CABINET_INFO)Marshal.PtrToStructure(param1, typeof(FILE_IN_CABINET_INFO));
                    string target = Path.Combine(_TargetDirectory, Marshal.PtrToStringUni(info.NameInCabinet));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    info.FullTargetName = target;
                    Marshal.StructureToPtr(info, param1, false);
                    return FILEOP_DO;

                case SPFILENOTIFY_FILEEXTRACTED:
                    FILEPATHS paths = (FILEPATHS)Marshal.PtrToStructure(param1, typeof(FILEPATHS));
                    if (paths.Win32Error != NO_ERROR)
                        _Error = paths.Win32Error;
                    return paths.Win32Error;

                case SPFILENOTIFY_NEEDNEWCABINET:
                    // Multi-part cabinets are not used by the agent packages.
                    _Error = ERROR_FILE_NOT_FOUND;
                    return ERROR_FILE_NOT_FOUND;
            }

            return NO_ERROR;
        }
    }
}

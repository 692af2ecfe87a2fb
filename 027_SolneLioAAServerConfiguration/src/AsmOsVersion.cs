/*
 * Reads operating system details from a computer over WMI and exposes them as version numbers,
 * service pack levels, caption and a 32/64-bit flag. GetWindowsVersion is the only way to build a
 * populated instance. A null or empty computer name throws, but any failure during the query or
 * parsing returns one shared Empty instance instead of throwing. IsOsMatch and ToString share the
 * "Version:SpMajor.SpMinor" text form.
 */
using System;
using System.Linq;
using System.Management;

namespace SolneLio.AA.Server.Configuration
{
    public class AsmOsVersion
    {
        public const string WINDOWS_2003 = "5.2.3790";
        public const string WINDOWS_2000 = "5.0.2195";
        public const string WINDOWS_2008 = "6.0.6001";
        /// <summary>
        /// Every failed lookup gets this same instance. Its IsEmpty is true and all its numbers are
        /// zero, and callers can't change it because every setter is private.
        /// </summary>
        static AsmOsVersion Empty = new AsmOsVersion(true);

        private AsmOsVersion()
        {
            // Populated instances default to 32-bit; GetWindowsVersion switches this only when the
            // caption contains "x64".
            Architecture = AAOSArchitecture.OS32Bit;
        }
        private AsmOsVersion(bool isEmpty)
        {
            IsEmpty = isEmpty;
        }

        public bool IsEmpty { get; private set; }
        public int SpMajorVersion { get; private set; }
        public int SpMinorVersion { get; private set; }
        public string Name { get; private set; }
        public string Version { get; private set; }
        public int BuildNumber { get; private set; }
        public int MajorVersion { get; private set; }
        public int MinorVersion { get; private set; }

        public AAOSArchitecture Architecture { get; private set; }


        public bool IsOsMatch(string versionNumber)
        {
            // Compares the whole composed text. For example, Version "6.1.7601" with service pack
            // 1.0 gives "6.1.7601:1.0", so the argument must include the service pack part.
            string testValue = string.Format("{0}:{1}.{2}", this.Version, this.SpMajorVersion, this.SpMinorVersion);

            return testValue == versionNumber;

        }
        public override string ToString()
        {
            return string.Format("{0}:{1}.{2}", this.Version, this.SpMajorVersion, this.SpMinorVersion);
        }

        public static AsmOsVersion GetWindowsVersion(string computerName)
        {
            if (string.IsNullOrEmpty(computerName))
            {
                throw new ArgumentNullException("computerName");
            }

            AsmOsVersion result = null;
            
            try
            {
                 ConnectionOptions options = new ConnectionOptions();
                options.Impersonation = ImpersonationLevel.Impersonate;
                options.EnablePrivileges = true;

                // Connects to the remote root\cimv2 namespace with the caller's identity
                // impersonated and privileges enabled.
                ManagementScope scope = new ManagementScope(string.Format(@"\\{0}\ROOT\CIMV2", computerName), options);
                scope.Connect();

                ObjectQuery query = new ObjectQuery("select * from Win32_operatingSystem");

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                // A new instance is built for every row returned, so the last row wins. When no
                // row comes back, the method returns null rather than Empty.
                foreach (ManagementObject os in searcher.Get())
                {
                    result = new AsmOsVersion();
                    ManagementObject operatingSystem = (ManagementObject)os;
                    result.BuildNumber = int.Parse(operatingSystem["BuildNumber"].ToString());
                    result.Name = operatingSystem["Caption"].ToString();
                    result.SpMajorVersion = int.Parse(operatingSystem["ServicePackMajorVersion"].ToString());
                    result.SpMinorVersion = int.Parse(operatingSystem["ServicePackMinorVersion"].ToString());
                    result.Version = operatingSystem["Version"].ToString();
                    if (result.Name.Contains("x64"))
                    {
                        result.Architecture = AAOSArchitecture.OS64Bit;
                    }

                    if (result.Version.Length > 0)
                    {
                        // Version "6.1.7601" splits into major 6 and minor 1. A version with no
                        // dot throws here, and the catch turns that into Empty.
                        string[] VersionParts = result.Version.Split(new char[] { '.' });
                        string Major = VersionParts[0];
                        string Minor = VersionParts[1];

                        result.MajorVersion = int.Parse(Major);
                        result.MinorVersion = int.Parse(Minor);
                    }

                }
            }
            catch
            {
                result = Empty;
            }




            return result;
        }

    }
}

/*
 * Plain data describing an operating system. The Category, Description and DisplayName attributes
 * group and label each property for display. Three string constants hold version numbers in
 * major.minor.build form for comparison. The constructor sets Architecture to 32-bit in advance,
 * so a record that never sets it reports OS32Bit.
 */
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.Common
{
    public class SldOsVersion
    {
        ///<summary>
        /// Windows 2003
        ///</summary>
        public const string WINDOWS_2003 = "5.2.3790";
        
        /// <summary>
        /// Windows 2000
        /// </summary>
        public const string WINDOWS_2000 = "5.0.2195";

        /// <summary>
        /// Windows 2008
        /// </summary>
        public const string WINDOWS_2008 = "6.0.6001";

        public SldOsVersion()
        {
            // This is only a default: nothing here inspects the running system, so whatever fills
            // the record must overwrite it for 64-bit systems.
            Architecture = OSArchitecture.OS32Bit;
        }

        [Category("Operating System")]
        [Description("Name of the Operating System")]
        [DisplayName("Operating System Name")]
        public string Name { get; set; }

        /// <summary>
        /// This is stored apart from Major, Minor and Build, and nothing here keeps the string and
        /// the numbers consistent.
        /// </summary>
        [Category("Operating System")]
        [Description("Version string")]
        [DisplayName("Version String")]
        public string Version { get; set; }

        [Category("Operating System")]
        [Description("Build Number")]
        [DisplayName("Build")]
        public int BuildNumber { get; set; }
      
        [Category("Operating System")]
        [Description("Major Version")]
        [DisplayName("Major")]
        public int MajorVersion { get; set; }

        [Category("Operating System")]
        [Description("Minor Version")]
        [DisplayName("Minor")]
        public int MinorVersion { get; set; }

        [Category("Architecture")]
        [Description("OS Architecture (x86 or x64)")]
        [DisplayName("Architecture")]
        public OSArchitecture Architecture { get; set; }


        /// <summary>
        /// Both service pack numbers stay 0 when unset, and that reads the same as having no
        /// service pack.
        /// </summary>
        [Category("Service Pack")]
        [Description("Service Pack Major version")]
        [DisplayName("Major")]
        public int SpMajorVersion { get; set; }

        [Category("Service Pack")]
        [Description("Service Pack Minor version")]
        [DisplayName("Minor")]
        public int SpMinorVersion { get; set; }
    }
}

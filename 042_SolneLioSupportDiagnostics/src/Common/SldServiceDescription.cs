/*
 * Plain data describing one service. Each property sits under the "Service" category and has a
 * description and a display label. Every value is a string, including status and startup type, so
 * nothing here limits them to known states.
 */
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.Common
{
    public class SldServiceDescription
    {
       [Category("Service")]
       [Description("The name of the service")]
       [DisplayName("Service Name")]
       public string ServiceName { get; set; }

       [Category("Service")]
       [Description("The description of the service")]
       [DisplayName("Description")]
       public string Description { get; set; }

       [Category("Service")]
       [Description("Display name for the service")]
       [DisplayName("Display Name")]
       public string DisplayName { get; set; }

       [Category("Service")]
       [Description("The status of the service")]
       [DisplayName("Service Status")]
       public string Status { get; set; }

       [Category("Service")]
       [Description("Startup type for the service")]
       [DisplayName("Startup Type")]
       public string StartupType { get; set; }

       /// <summary>
       /// The account is held as given, and no name format is enforced.
       /// </summary>
       [Category("Service")]
       [Description("Account used to start the service")]
       [DisplayName("Startup Account")]
       public string StartupAccount { get; set; }
    }
}

/*
 * Describes one domain with plain string properties grouped by Category for a property grid: the
 * domain name and mode, the holders of five roles, and arrays of global catalog and domain
 * controller names. SldTreeText receives the name of the DomainName property.
 */
using System.Xml.Serialization; 

using SolneLio.Support.Diagnostics.Common.DataViews;

using SolneLio.Support.Diagnostics.Attributes;

using System.ComponentModel;



using System.Data.Linq;


using System.Windows.Forms;


using System.ComponentModel.Design;


namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("DomainName")]
    public class AadDomain
    {
        [Category("Domain")]
        public string DomainName { get; set; }

        [Category("Domain")]
        public string PdcRoleOwner { get; set; }

        [Category("Domain")]
        public string RidRoleOwner { get; set; } 
                             
        [Category("Domain")]
        public string DomainMode { get; set; }         

        [Category("Domain")]
        public string InfrastructureRoleOwner { get; set; }

        [Category("Domain")]
        public string NamingRoleOwner { get; set; } 

        [Category("Domain")]
        public string SchemaRoleOwner { get; set; }

        /// <summary>
        /// Both arrays stay null until they are assigned or deserialized.
        /// </summary>
        [Category("Global Catalogs Servers")]
        public string[] GlobalCatalogs { get; set; }

        [Category("Domain Controllers")]
        public string[] DomainControllers { get; set; }
    }
}

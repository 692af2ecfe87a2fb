namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// A database role with the permissions (letters S, I, U, D, E) it gets on each kind of object.
    /// </summary>
    public class RolesElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("defaultTablePermissions", DefaultValue = "")]
        public string DefaultTablePermissions
        {
            get { return (string)this["defaultTablePermissions"]; }
        }

        [ConfigurationProperty("defaultViewPermissions", DefaultValue = "")]
        public string DefaultViewPermissions
        {
            get { return (string)this["defaultViewPermissions"]; }
        }

        [ConfigurationProperty("defaultFunctionPermissions", DefaultValue = "")]
        public string DefaultFunctionPermissions
        {
            get { return (string)this["defaultFunctionPermissions"]; }
        }

        [ConfigurationProperty("defaultStoredProcedurePermissions", DefaultValue = "")]
        public string DefaultStoredProcedurePermissions
        {
            get { return (string)this["defaultStoredProcedurePermissions"]; }
        }
    }
}

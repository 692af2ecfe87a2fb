namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// Permissions of one role on one object (objectType table, view, function or storedprocedure) that replace the role defaults.
    /// </summary>
    public class OverridesElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("role", DefaultValue = "")]
        public string Role
        {
            get { return (string)this["role"]; }
        }

        [ConfigurationProperty("objectType", DefaultValue = "")]
        public string ObjectType
        {
            get { return (string)this["objectType"]; }
        }

        [ConfigurationProperty("permissions", DefaultValue = "")]
        public string Permissions
        {
            get { return (string)this["permissions"]; }
        }
    }
}

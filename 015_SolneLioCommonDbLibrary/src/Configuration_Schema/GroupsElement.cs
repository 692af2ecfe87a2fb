namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// A security group created for the database, with the role its login is given.
    /// </summary>
    public class GroupsElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("description", DefaultValue = "")]
        public string Description
        {
            get { return (string)this["description"]; }
        }

        [ConfigurationProperty("role", DefaultValue = "")]
        public string Role
        {
            get { return (string)this["role"]; }
        }
    }
}

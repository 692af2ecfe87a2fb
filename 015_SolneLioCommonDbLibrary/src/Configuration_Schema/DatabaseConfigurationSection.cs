namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;
    using SolneLio.Common.DbLibrary.Helper_Classes;

    /// <summary>
    /// The "databaseConfiguration" section of a wizard configuration file: the application
    /// settings and what a new database is built with.
    /// </summary>
    public class DatabaseConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "databaseConfiguration";

        [ConfigurationProperty("applicationSettings")]
        public ApplicationSettings ApplicationSettings
        {
            get { return (ApplicationSettings)this["applicationSettings"]; }
        }

        [ConfigurationProperty("scripts")]
        public ScriptsCollection Scripts
        {
            get { return (ScriptsCollection)this["scripts"]; }
        }

        [ConfigurationProperty("tableInserts")]
        public TableInsertsCollection TableInserts
        {
            get { return (TableInsertsCollection)this["tableInserts"]; }
        }

        [ConfigurationProperty("commands")]
        public CommandsCollection Commands
        {
            get { return (CommandsCollection)this["commands"]; }
        }

        [ConfigurationProperty("groups")]
        public GroupsCollection Groups
        {
            get { return (GroupsCollection)this["groups"]; }
        }

        [ConfigurationProperty("roles")]
        public RolesCollection Roles
        {
            get { return (RolesCollection)this["roles"]; }
        }

        [ConfigurationProperty("overrides")]
        public OverridesCollection Overrides
        {
            get { return (OverridesCollection)this["overrides"]; }
        }
    }
}

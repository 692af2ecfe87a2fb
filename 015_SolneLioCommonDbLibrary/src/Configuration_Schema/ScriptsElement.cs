namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// A SQL script run against the database at the given event; the file is relative to the program folder.
    /// </summary>
    public class ScriptsElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("event", DefaultValue = "CreateDatabase")]
        public string Event
        {
            get { return (string)this["event"]; }
        }

        [ConfigurationProperty("file", DefaultValue = "")]
        public string File
        {
            get { return (string)this["file"]; }
        }
    }
}

namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// A program run at the given event, from the program folder, with its arguments.
    /// </summary>
    public class CommandsElement : ConfigurationElement
    {
        [ConfigurationProperty("description", DefaultValue = "")]
        public string Description
        {
            get { return (string)this["description"]; }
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

        [ConfigurationProperty("arguments", DefaultValue = "")]
        public string Arguments
        {
            get { return (string)this["arguments"]; }
        }

        [ConfigurationProperty("showWindow", DefaultValue = false)]
        public bool ShowWindow
        {
            get { return (bool)this["showWindow"]; }
        }
    }
}

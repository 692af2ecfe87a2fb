namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// A CSV file loaded into a table; header="yes" skips the first line of the file.
    /// </summary>
    public class TableInsertsElement : ConfigurationElement
    {
        /// <summary>
        /// The key of the element in its collection: the table name.
        /// </summary>
        public string _ElementName
        {
            get { return Name; }
        }

        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("file", DefaultValue = "")]
        public string File
        {
            get { return (string)this["file"]; }
        }

        [ConfigurationProperty("header", DefaultValue = "no")]
        public string Header
        {
            get { return (string)this["header"]; }
        }
    }
}

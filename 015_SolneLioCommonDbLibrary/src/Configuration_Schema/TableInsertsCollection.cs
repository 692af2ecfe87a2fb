/*
 * Holds the TableInsertsElement entries of a configuration section. Entries are keyed by their
 * _ElementName, and only child elements named "table" are read into the collection.
 */
namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    public class TableInsertsCollection : ConfigurationElementCollection
    {
        public TableInsertsElement this[int index]
        {
            get
            {
                return (TableInsertsElement)BaseGet(index);
            }
            set
            {
                // The old element is removed before the new one is added at the same index, so the
                // slot is replaced rather than a second entry being inserted.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        protected override bool IsElementName(string elementName)
        {
            if (string.IsNullOrEmpty(elementName)) { return false; }

            // The match is case-sensitive, so an element named "Table" or "TABLE" is not taken as
            // a collection entry.
            if (elementName != "table") { return false; }

            return true;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMapAlternate;
            }
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((TableInsertsElement)element)._ElementName;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new TableInsertsElement();
        }
    }
}

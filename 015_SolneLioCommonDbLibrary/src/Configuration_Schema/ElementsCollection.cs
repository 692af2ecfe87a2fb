namespace SolneLio.Common.DbLibrary.Configuration_Schema
{
    using System.Configuration;

    /// <summary>
    /// The children of one configuration section element, all with the same element name, kept in
    /// file order. Each element is its own key, so repeated entries are all kept.
    /// </summary>
    public class ElementsCollection<T> : ConfigurationElementCollection where T : ConfigurationElement, new()
    {
        private string _itemName;

        protected ElementsCollection(string itemName)
        {
            _itemName = itemName;
        }

        public T this[int index]
        {
            get { return (T)BaseGet(index); }
        }

        protected override bool IsElementName(string elementName)
        {
            return elementName == _itemName;
        }

        protected override string ElementName
        {
            get { return _itemName; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMapAlternate; }
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return element;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }
    }

    public class ScriptsCollection : ElementsCollection<ScriptsElement>
    {
        public ScriptsCollection() : base("script") { }
    }

    public class CommandsCollection : ElementsCollection<CommandsElement>
    {
        public CommandsCollection() : base("command") { }
    }

    public class GroupsCollection : ElementsCollection<GroupsElement>
    {
        public GroupsCollection() : base("group") { }
    }

    public class RolesCollection : ElementsCollection<RolesElement>
    {
        public RolesCollection() : base("role") { }
    }

    public class OverridesCollection : ElementsCollection<OverridesElement>
    {
        public OverridesCollection() : base("override") { }
    }
}

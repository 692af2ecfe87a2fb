using System;


namespace SolneLio.Support.Diagnostics.Attributes
{
    /// <summary>
    /// Only valid on properties; the property becomes a tree node with the given text, and its value
    /// is shown through the given data view type (a property grid when none is given).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SldTreeNodeAttribute : Attribute
    {
        public SldTreeNodeAttribute(string nodeName, bool expandOnLoad)
            : this(nodeName, expandOnLoad, null)
        {
        }

        public SldTreeNodeAttribute(string nodeName, bool expandOnLoad, Type dataViewType)
        {
            this.NodeName = nodeName;
            this.ExpandOnLoad = expandOnLoad;
            this.DataViewType = dataViewType;
        }

        public string NodeName { get; set; }
        public bool ExpandOnLoad { get; set; }
        public Type DataViewType { get; set; }
    }
}

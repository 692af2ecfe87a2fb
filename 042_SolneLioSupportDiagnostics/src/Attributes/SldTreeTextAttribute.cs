/*
 * Attribute for classes only that holds one property name as a string; nothing here checks that
 * the named property exists.
 */
using System;


namespace SolneLio.Support.Diagnostics.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SldTreeTextAttribute : Attribute
    {
        public SldTreeTextAttribute(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        public string PropertyName { get; set; }
    }
}

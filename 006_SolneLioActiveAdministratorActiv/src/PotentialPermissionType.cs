using System.ComponentModel;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Describes the object that is the source of current right
    /// </summary>
    public enum PotentialPermissionType
    {
        /// <summary>
        /// The right is one of the list of generic rights.
        /// </summary>
        [Description("Generic Right")]
        GenericRight,

        /// <summary>
        /// The right is an extended right that is not a set of properties.
        /// </summary>
        [Description("Extended Right")]
        ExtendedRight,

        /// <summary>
        /// The right represents a preconfigured set of properties grouped together.
        /// </summary>
        [Description("Property Set")]
        PropertySet,

        /// <summary>
        /// The right is an object class.
        /// </summary>
        [Description("Object Class")]
        ObjectClass,

        /// <summary>
        /// The right is a regular attribute/property.
        /// </summary>
        [Description("Attribute/Property")]
        AttributeOrProperty,

        // Names the template dialog uses for the kinds above; they carry the same descriptions,
        // since the name a value prints as may be either.
        [Description("Extended Right")]
        Extended = ExtendedRight,
        [Description("Generic Right")]
        StandardAll = GenericRight,
        [Description("Attribute/Property")]
        StandardObject = AttributeOrProperty,
        [Description("Object Class")]
        StandardCreate = ObjectClass,
        [Description("Property Set")]
        StandardDelete = PropertySet
    }

    /// <summary>
    /// Describes the source of schema classes.
    /// </summary>
    public enum ObjectClassesFilter
    {
        /// <summary>
        /// The right is applied to the current object and all child objects.
        /// </summary>
        [Description("This object and all child objects")]
        CurrentAndChildren,

        /// <summary>
        /// The right is applied to the current object only.
        /// </summary>
        [Description("This object only")]
        CurrentOnly,

        /// <summary>
        /// The right is applied to the children of current object only.
        /// </summary>
        [Description("Child objects only")]
        ChildrenOnly,

        /// <summary>
        /// The right is applied to the common objects.
        /// </summary>
        [Description("Common objects")]
        Common,
        
        /// <summary>
        /// The right is applied to all object classes in the schema.
        /// </summary>
        [Description("All object classes in the schema")]
        AllSchema,
    }
}

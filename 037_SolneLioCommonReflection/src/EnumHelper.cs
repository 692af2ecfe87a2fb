/*
 * Maps enum values to and from text carried in attributes on their fields. ToXmlEnum and
 * EnumDescription find the field named by the value's ToString text. They return that field's
 * XmlEnumAttribute name or DescriptionAttribute text, or the ToString text itself when the
 * attribute is absent. FromXmlEnum goes the other way: it scans a type's public fields for a
 * matching XmlEnum name. GetCustomAttributes returns all attributes of one type on a value's
 * field.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolneLio.Common.Reflection
{
	public sealed class EnumHelper
	{
		public EnumHelper()
		{}

		/// <summary>
		/// Retrieves the XmlEnum value associated with a provided Enum.
		/// </summary>
		public static string ToXmlEnum(Enum value)
		{
			// A number with no named member, such as 5, has ToString text "5". GetField("5")
			// returns null, so the plain text "5" is returned.
			FieldInfo fi = value.GetType().GetField(value.ToString());

			if (fi != null && fi.IsDefined(typeof(XmlEnumAttribute), false))
			{
				XmlEnumAttribute xattr = (XmlEnumAttribute)fi.GetCustomAttributes(typeof(XmlEnumAttribute), false)[0];
		
				return xattr.Name;
			}

			return value.ToString();
		}

		public static object FromXmlEnum(Type enumType, string value)
		{
			if (!enumType.IsEnum)
				throw new ArgumentException("Type is not an Enum", "enumType");

			// This default instance only serves as the object argument to GetValue. The member
			// fields are static, so its own value plays no part.
			object o = System.Activator.CreateInstance(enumType);

			foreach(FieldInfo fi in enumType.GetFields())
			{
				// The comparison is exact and case-sensitive, and the first field in GetFields
				// order whose name matches wins. If no field matches, the method throws
				// ArgumentException.
				if (fi.IsDefined(typeof(XmlEnumAttribute), false) && 
					value == ((XmlEnumAttribute)fi.GetCustomAttributes(typeof(XmlEnumAttribute), false)[0]).Name)
				{
					return fi.GetValue(o);
				}
			}
			
			throw new ArgumentException(string.Format("Enum type '{0}' does not contain a field with an XmlEnumAttribute value of '{1}'", enumType.Name, value));
		}

		/// <summary>
		/// Retrieves the Description attribute value associated with a given Enum.
		/// </summary>
		public static string EnumDescription(Enum value)
		{
			FieldInfo fi = value.GetType().GetField(value.ToString());

			if (fi != null && fi.IsDefined(typeof(DescriptionAttribute), false))
			{
				DescriptionAttribute attr = (DescriptionAttribute)fi.GetCustomAttributes(typeof(DescriptionAttribute), false)[0];
		
				return attr.Description;
			}

			return value.ToString();
		}

		public static object[] GetCustomAttributes(Enum value, Type attributeType)
		{
			if (!attributeType.IsSubclassOf(typeof(Attribute)))
				throw new ArgumentException("AttributeType is not a Subclass of Attribute", "attributeType");

			FieldInfo fi = value.GetType().GetField(value.ToString());

			if (fi != null && fi.IsDefined(attributeType, false))
				return fi.GetCustomAttributes(attributeType, false);

			// Returns an empty array instead of null when the value has no field or the attribute
			// is absent.
			return new Attribute[]{};
		}
	}
}

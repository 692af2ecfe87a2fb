/*
 * Builds the text shown for where a permission applies: either a formatted resource string that
 * names an object, or a description chosen from an Active Directory inheritance setting.
 */
using System;
using System.DirectoryServices;
using SolneLio.Active_Administrator.Common.Helpers;
using SolneLio.Active_Administrator.Active_Templates.Properties;

namespace SolneLio.Active_Administrator.Active_Templates
{
	internal static class AppliestoString
	{
		internal static string Get(string objectDisplayName)
		{
			if (string.IsNullOrEmpty(objectDisplayName))
			{
				throw new ArgumentException("ObjectDisplayName can not be null or empty", "objectDisplayName");
			}
			return string.Format(Resources.AppliesToObjectFormat, objectDisplayName);
		}

		internal static string Get(ActiveDirectorySecurityInheritance adsi)
		{
			// SelfAndChildren and All give the current-and-children text, Children and Descendents
			// give the children-only text, and None gives the current-only text; any other value,
			// such as an integer cast to the enum, throws.
			switch (adsi)
			{
				case ActiveDirectorySecurityInheritance.SelfAndChildren:
				case ActiveDirectorySecurityInheritance.All:
					{

						return EnumDescription.GetDescription(ObjectClassesFilter.CurrentAndChildren);
					}
				case ActiveDirectorySecurityInheritance.Children:
				case ActiveDirectorySecurityInheritance.Descendents:
					{
						return EnumDescription.GetDescription(ObjectClassesFilter.ChildrenOnly);

					}
				case ActiveDirectorySecurityInheritance.None:
					{
						return EnumDescription.GetDescription(ObjectClassesFilter.CurrentOnly);
					}
				default:
					{
						throw new ArgumentException("Unexpected ActiveDirectorySecurityInheritance enumeration value:" + adsi, "adsi");
					}
			}
		}
	}
}

/*
 * Reads the standard assembly-level attributes of one assembly as strings. Each property getter
 * passes an attribute type and a property name to GetAssemblyProperty. That method takes the first
 * matching attribute from GetAssemblyAttribute and reads the named property off it by reflection.
 * If no assembly was set, the Assembly getter uses the executing assembly on first use and keeps
 * it.
 */
using System;
using System.Reflection;
using System.Resources;

namespace SolneLio.Common.Reflection
{
	public sealed class AssemblyInfoManager
	{
		private Assembly assembly;

		public AssemblyInfoManager(Assembly assembly)
		{
			this.Assembly = assembly;
		}

		public AssemblyInfoManager()
		{}

		public Assembly Assembly
		{
			get
			{
				// GetExecutingAssembly returns the assembly that holds this class's code, not the
				// caller's. Setting the property back to null makes the next read fall back again.
				if (assembly == null)
					assembly = Assembly.GetExecutingAssembly();

				return assembly;
			}
			set {assembly = value;}
		}

		public string AssemblyTitle
		{
			get {return GetAssemblyProperty(typeof(AssemblyTitleAttribute), "Title");}
		}

		public string AssemblyDescription
		{
			get {return GetAssemblyProperty(typeof(AssemblyDescriptionAttribute), "Description");}
		}

		public string AssemblyConfiguration
		{
			get {return GetAssemblyProperty(typeof(AssemblyConfigurationAttribute), "Configuration");}
		}

		public string AssemblyCompany
		{
			get {return GetAssemblyProperty(typeof(AssemblyCompanyAttribute), "Company");}
		}

		public string AssemblyProduct
		{
			get {return GetAssemblyProperty(typeof(AssemblyProductAttribute), "Product");}
		}

		public string AssemblyCopyright
		{
			get {return GetAssemblyProperty(typeof(AssemblyCopyrightAttribute), "Copyright");}
		}

		public string AssemblyTrademark
		{
			get {return GetAssemblyProperty(typeof(AssemblyTrademarkAttribute), "Trademark");}
		}

		public string AssemblyCulture
		{
			get {return GetAssemblyProperty(typeof(AssemblyCultureAttribute), "Culture");}
		}

		public string AssemblyVersion
		{
			get {return GetAssemblyProperty(typeof(AssemblyVersionAttribute), "Version");}
		}

		internal string GetAssemblyProperty(Type attributeType, string propertyName)
		{
			Attribute attr = GetAssemblyAttribute(attributeType);

			if (attr != null)
			{
				PropertyInfo info = attr.GetType().GetProperty(propertyName);

				// The result is the property value's ToString text. If the attribute is absent or
				// has no public property of that name, the result is string.Empty, not null.
				if (info != null)
					return info.GetValue(attr, null).ToString();
			}

			return string.Empty;
		}

		internal Attribute GetAssemblyAttribute(Type attributeType)
		{
			// With inherit set to true, only the first element returned is used, so when several
			// attributes match, the order GetCustomAttributes returns decides.
			object[] attrs = Assembly.GetCustomAttributes(attributeType, true);

			if (attrs.Length > 0)
				return attrs[0] as Attribute;

			return null;
		}
	}
}

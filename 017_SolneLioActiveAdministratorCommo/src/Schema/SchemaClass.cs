/*
 * Describes a schema class by three names and a Guid, with equality and hashing based only on the
 * Guid, so two instances with the same ID but different names compare equal and share a hash
 * bucket.
 */
using System;

namespace SolneLio.Active_Administrator.Common.Schema
{
	public sealed class SchemaClass : IEquatable<SchemaClass>
	{
		public SchemaClass(string commonName, string ldapName, string displayName, Guid id)
		{
			this.CommonName=commonName;
			this.LdapName=ldapName;
			this.DisplayName=displayName;
			this.ID=id;
		}

		public string CommonName
		{
			get;
			private set;
		}

		public string LdapName
		{
			get;
			private set;
		}

		public string DisplayName
		{
			get;
			private set;
		}

		public Guid ID
		{
			get;
			private set;
		}

		public override int GetHashCode()
		{
			return this.ID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			SchemaClass otherClass = obj as SchemaClass;
			if (otherClass == null)
			{
				return false;
			}
			return otherClass.ID == this.ID;
		}

        public bool Equals(SchemaClass other)
        {
            return this.Equals((object)other);
        }

		/// <summary>
		/// object.Equals returns true for two nulls and false when just one is null; otherwise it
		/// calls the Equals(object) override above.
		/// </summary>
		public static bool operator == (SchemaClass first, SchemaClass second)
		{
			return object.Equals(first, second);
		}

		public static bool operator != (SchemaClass first, SchemaClass second)
		{
			return !object.Equals(first, second);
		}
	}
}

/*
 * Holds one directory principal's relative name, schema name and full LDAP path, and derives a
 * display form of that path once, at construction, through AdsPath. Equality, hashing and the ==
 * and != operators all rest on the Path string alone.
 */
using System;

using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Active_Templates
{
  public sealed class PrincipalInfo : IEquatable<PrincipalInfo>
  {
    public PrincipalInfo(string rdn, string schemaName, string ldapPath)
    {
      // Only the path is checked, because AdsPath parses it; rdn and schemaName may be null or
      // empty.
      if (string.IsNullOrEmpty(ldapPath))
      {
        throw new ArgumentException("The full LDAP path to principal can not be null or empty", "ldapPath");
      }
      this.Name = rdn;
      this.SchemaName = schemaName;
      this.Path = ldapPath;
      DisplayPath = new AdsPath(Path).SimpleDisplayPath;
    }
    public string Name { get; private set; }
    public string SchemaName { get; private set; }
    public string Path { get; private set; }
    public string DisplayPath { get; private set; }

    public bool Equals(PrincipalInfo other)
    {
      if (other == null)
      {
        return false;
      }
      // The string comparison is ordinal and case-sensitive, so two objects with the same Path are
      // equal even if Name or SchemaName differ, which matches GetHashCode.
      return ReferenceEquals(this, other) || this.Path == other.Path;
    }

    public override int GetHashCode()
    {
      return Path.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      PrincipalInfo ai = obj as PrincipalInfo;
      if (ai == null)
      {
        return false;
      }
      return Equals(ai);
    }

    public static bool operator ==(PrincipalInfo first, PrincipalInfo second)
    {
      // Static object.Equals returns true for the same reference or two nulls and false when only
      // one side is null; otherwise it calls the override.
      return Equals(first, second);
    }

    public static bool operator !=(PrincipalInfo first, PrincipalInfo second)
    {
      return !Equals(first, second);
    }
  }
}

/*
 * Turns one access rule into three display strings: its access control type, a permission text and
 * an "applies to" text. The constructor computes them once and keeps the rule. When a display name
 * is given, AppliestoString or PermissionString formats that name, with PermissionString also
 * taking the rule's rights. Without one, they fall back to the rule's InheritanceType or Rights.
 * Equality and hashing use only the three strings.
 */
using System;

namespace SolneLio.Active_Administrator.Active_Templates
{
  public sealed class TemplatePermission : IEquatable<TemplatePermission>
  {
    private readonly ActiveDirectoryAccessRuleInfo m_ruleInfo;

    public TemplatePermission(ActiveDirectoryAccessRuleInfo ruleInfo, string objectTypeDisplayName, string inheritedObjectTypeDisplayName)
    {
      this.m_ruleInfo = ruleInfo;
      // m_ruleInfo must be assigned before these calls because each helper reads it.
      this.Type = GetTemplateType();
      this.AppliesTo = GetAppliesTo(inheritedObjectTypeDisplayName);
      this.Permission = GetPermission(objectTypeDisplayName);
    }

    public ActiveDirectoryAccessRuleInfo RuleInfo
    {
      get
      {
        return m_ruleInfo;
      }
    }

    public string Type { get; private set; }
    public string Permission { get; private set; }
    public string AppliesTo { get; private set; }

    private string GetTemplateType()
    {
      return this.m_ruleInfo.AccessControlType.ToString();
    }

    private string GetAppliesTo(string inheritedObjectTypeDisplayName)
    {
      // A null or empty inherited type name means the text comes from the rule's inheritance type
      // instead.
      if (string.IsNullOrEmpty(inheritedObjectTypeDisplayName))
      {
        return AppliestoString.Get(this.m_ruleInfo.InheritanceType);
      }
      return AppliestoString.Get(inheritedObjectTypeDisplayName);
    }

    private string GetPermission(string objectTypeDisplayName)
    {
      if (string.IsNullOrEmpty(objectTypeDisplayName))
      {
        return PermissionString.Get(this.m_ruleInfo.Rights);
      }
      return PermissionString.Get(objectTypeDisplayName, this.m_ruleInfo.Rights);
    }

    public bool Equals(TemplatePermission other)
    {
      if (other == null)
      {
        return false;
      }
      // RuleInfo is not compared, so two different rules that render to the same three strings
      // count as equal.
      return ReferenceEquals(this, other) 
        || this.Type == other.Type && this.Permission == other.Permission && this.AppliesTo == other.AppliesTo;
    }

    public override bool Equals(object obj)
    {
      TemplatePermission ai = obj as TemplatePermission;
      if (ai == null)
      {
        return false;
      }
      return Equals(ai);
    }

    public override int GetHashCode()
    {
      // Hashes only the strings that Equals compares, so equal objects always get equal hash
      // codes.
      return (Type.GetHashCode() << 24) ^ (Permission.GetHashCode() << 16) ^ AppliesTo.GetHashCode();
    }

    public static bool operator ==(TemplatePermission first, TemplatePermission second)
    {
      // Static object.Equals handles null on either side before calling the Equals override.
      return Equals(first, second);
    }

    public static bool operator !=(TemplatePermission first, TemplatePermission second)
    {
      return !Equals(first, second);
    }
  }
}

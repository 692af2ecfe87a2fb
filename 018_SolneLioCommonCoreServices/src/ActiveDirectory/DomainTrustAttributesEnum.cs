#region Using Statements
using System;
#endregion Using Statements

namespace SolneLio.Common.CoreServices.ActiveDirectory
{
    /// <summary>
    /// Defines the characteristics of the trust, such as the direction and transitivity.
    /// <para>Available Flags below:</para>
    /// <para>TreatAsExternal</para>
    /// <para>WithinForest</para>
    /// <para>CrossOrganization</para>
    /// <para>ForestTransitive</para>
    /// <para>QuarantineDomain</para>
    /// <para>UpLevelOnly</para>
    /// <para>NonTransitive</para>
    /// </summary>
    [Flags]
    public enum DomainTrustAttributesEnum : uint
    {
        /// <summary>
        /// UnKnown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Trust this domain (by means of the other routable trusts) as if it were external
        /// <para>TRUST_ATTRIBUTE_TREAT_AS_EXTERNAL</para>
        /// </summary>
        TreatAsExternal = 0x00000040,

        /// <summary>
        /// Intra-forest
        /// <para>TRUST_ATTRIBUTE_WITHIN_FOREST</para>
        /// </summary>
        WithinForest = 0x00000020,

        /// <summary>
        /// Cross organization
        /// <para>TRUST_ATTRIBUTE_CROSS_ORGANIZATION</para>
        /// </summary>
        CrossOrganization = 0x00000010,

        /// <summary>
        /// Cross forest
        /// <para>TRUST_ATTRIBUTE_FOREST_TRANSITIVE</para>
        /// </summary>
        ForestTransitive = 0x00000008,

        /// <summary>
        /// SID space filtering enabled
        /// <para>TRUST_ATTRIBUTE_QUARANTINED_DOMAIN</para>
        /// </summary>
        QuarantineDomain = 0x00000004,

        /// <summary>
        /// Only uplevel clients can use this trust
        /// <para>TRUST_ATTRIBUTE_UPLEVEL_ONLY</para>
        /// </summary>
        UpLevelOnly = 0x00000002,

        /// <summary>
        /// Non-transitive
        /// <para>TRUST_ATTRIBUTE_NON_TRANSITIVE</para>
        /// </summary>
        NonTransitive = 0x00000001
    }
}

#region Using Statements
using System;
#endregion Using Statements

namespace SolneLio.Common.CoreServices.ActiveDirectory
{
    /// <summary>
    /// Defines the type of domain trust
    /// <para>Available Flags below:</para>
    /// <para>DownLevel</para>
    /// <para>Up level</para>
    /// <para>MIT</para>
    /// </summary>
    [Flags]
    public enum DomainTrustTypeEnum : uint
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// MIT
        /// <para>TRUST_TYPE_MIT</para>
        /// </summary>
        MIT = 3,

        /// <summary>
        /// Up level
        /// <para>TRUST_TYPE_UPLEVEL</para>
        /// </summary>
        UpLevel = 2,

        /// <summary>
        /// Down level
        /// <para>TRUST_TYPE_DOWNLEVEL</para>
        /// </summary>
        DownLevel = 1
    }
}

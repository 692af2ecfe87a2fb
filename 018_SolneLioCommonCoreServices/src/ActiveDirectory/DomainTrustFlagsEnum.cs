#region Using Statements
using System;
#endregion Using Statements
namespace SolneLio.Common.CoreServices.ActiveDirectory
{
    /// <summary>
    /// Defines the state of the trust
    /// <para>Available Flags below:</para>
    /// <para>DirectInbound</para>
    /// <para>Native mode</para>
    /// <para>Primary</para>
    /// <para>Tree root</para>
    /// <para>Direct outbound</para>
    /// <para>In forest</para>
    /// </summary>
    [Flags]
    public enum DomainTrustFlagsEnum : uint
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Direct Inbound
        /// <para>TRUST_FLAG_INBOUND</para>
        /// </summary>
        DirectInbound = 0x00000020,

        /// <summary>
        /// Native mode
        /// <para>TRUST_FLAG_NATIVE_MODE</para>
        /// </summary>
        NativeMode = 0x00000010,

        /// <summary>
        /// Primary
        /// <para>TRUST_FLAG_PRIMARY</para>
        /// </summary>
        Primary = 0x00000008,

        /// <summary>
        /// Tree root
        /// <para>TRUST_FLAG_TREE_ROOT</para>
        /// </summary>
        TreeRoot = 0x00000004,

        /// <summary>
        /// Direct outbound
        /// <para>TRUST_FLAG_OUTBOUND</para>
        /// </summary>
        DirectOutbound = 0x00000002,

        /// <summary>
        /// In forest
        /// <para>TRUST_FLAG_IN_FOREST</para>
        /// </summary>
        InForest = 0x00000001
    }
}

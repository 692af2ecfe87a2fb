/*
 * Flag bits, stored in one byte, for an ACE's inheritance and audit-outcome settings.
 */
using System;

namespace SolneLio.Active_Administrator.Common
{
	[Flags]
	public enum ADS_ACEFLAG_ENUM : byte
	{
		ADS_ACEFLAG_INHERIT_ACE = 0x2,
		ADS_ACEFLAG_NO_PROPAGATE_INHERIT_ACE = 0x4,
		ADS_ACEFLAG_INHERIT_ONLY_ACE = 0x8,
		ADS_ACEFLAG_INHERITED_ACE = 0x10,
		/// <summary>
		/// The mask 0x1F covers the four inherit bits above plus bit 0x1.
		/// </summary>
		ADS_ACEFLAG_VALID_INHERIT_FLAGS = 0x1F,
		ADS_ACEFLAG_SUCCESSFUL_ACCESS = 0x40,
		ADS_ACEFLAG_FAILED_ACCESS = 0x80
	}
}

/*
 * ACE type codes are whole values, not bits, so compare them with equality: HasFlag on
 * ACCESS_ALLOWED (0) is true for any value.
 */
using System;

namespace SolneLio.Active_Administrator.Common
{
    [Flags]
	public enum ADS_ACETYPE_ENUM : int
	{
		ADS_ACETYPE_ACCESS_ALLOWED = 0x0,
		ADS_ACETYPE_ACCESS_DENIED = 0x1,
		ADS_ACETYPE_SYSTEM_AUDIT = 0x2,
		ADS_ACETYPE_ACCESS_ALLOWED_OBJECT = 0x5,
		ADS_ACETYPE_ACCESS_DENIED_OBJECT = 0x6,
		ADS_ACETYPE_SYSTEM_AUDIT_OBJECT = 0x7,
		ADS_ACETYPE_SYSTEM_ALARM_OBJECT = 0x8
	}
}

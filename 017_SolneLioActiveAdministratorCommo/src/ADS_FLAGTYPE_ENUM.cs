/*
 * Flag bits saying which optional object-type fields an ACE carries; both may be set.
 */
using System;

namespace SolneLio.Active_Administrator.Common
{
    [Flags]
	public enum ADS_FLAGTYPE_ENUM : int
	{
		ADS_FLAG_OBJECT_TYPE_PRESENT = 0x1,
		ADS_FLAG_INHERITED_OBJECT_TYPE_PRESENT = 0x2
	}
}

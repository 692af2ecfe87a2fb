/*
 * Event outcome kinds numbered Success 0 through Exception 4; Default aliases Success.
 */
using System;

namespace SolneLio.Active_Administrator.Common
{
	public enum EventType : int
	{		
		Success = 0,
		Error,
		Warning,
		Information,
		Exception,
		Default = Success
	}
}

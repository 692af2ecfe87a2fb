/*
 * Event arguments that carry one untyped payload in Data, set through the constructor or the
 * property, on top of AsmEventArgs.
 */
using System;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
	/// Summary description for AsmApplicationEventArgs.
	/// </summary>
	public class AsmApplicationEventArgs : AsmEventArgs
	{
        public AsmApplicationEventArgs()
        {
        }

        public AsmApplicationEventArgs(object data)
        {
            Data = data;
        }

        public Object Data { get; set; }
	}
}

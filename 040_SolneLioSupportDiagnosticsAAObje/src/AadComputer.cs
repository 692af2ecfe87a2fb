/*
 * Describes one agent computer. The Agent Computer fields are plain values shown in a property
 * grid, while the agent info, OS version, domain controller and error list are kept as hidden
 * nested data. Only the constructor creates objects up front; everything else is filled in by
 * whoever builds the instance.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadComputer
    {
        /// <summary>
        /// Creating the agent and domain controller here means both are non-null right after
        /// construction, while OSVersion and Errors stay null until assigned.
        /// </summary>
        public AadComputer()
        {
            AuditAgent = new AadAuditAgentInfo();
            DomainController = new AadDomainController();
        }
        [Browsable(false)]
        public AadAuditAgentInfo AuditAgent { get; set; }
        [Browsable(false)]
        public SldOsVersion OSVersion { get; set; }
        [Browsable(false)]
        public AadDomainController  DomainController { get; set; }
        [Browsable(false)]
        public string[] Errors { get; set; }
        [Category("Agent Computer")]
        public Guid ComputerID { get; set; }
        [Category("Agent Computer")]
        public string DomainName { get; set; }
        [Category("Agent Computer")]
        public string ComputerName { get; set; }
        [Category("Agent Computer")]
        public string ADVersion { get; set; }
        [Category("Agent Computer")]
        public string Ipaddress { get; set; }
        [Category("Agent Computer")]
        public string LastEvent { get; set; }
        [Category("Agent Computer")]
        public string AuditAgentComputerName { get; set; }

    }

}

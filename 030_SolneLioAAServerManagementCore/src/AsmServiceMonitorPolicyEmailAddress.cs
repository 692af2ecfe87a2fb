/*
 * Holds one email address with its Guid ID, set through the two-argument constructor or, after the
 * parameterless one, through the properties.
 */
using System;

namespace SolneLio.AA.Server.Management.Core
{
    public class AsmServiceMonitorPolicyEmailAddress
    {
        public AsmServiceMonitorPolicyEmailAddress (System.Guid emailAddressId, string emailAddress)
        {
            EmailAddressID = emailAddressId;
            EmailAddress = emailAddress;
        }

        public AsmServiceMonitorPolicyEmailAddress ()
        {
        }

        public Guid EmailAddressID {get; set;}
        public string EmailAddress {get; set;}
    }
}

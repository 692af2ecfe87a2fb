/*
 * Immutable pair of a container path and a principal's identity string, recording where and for
 * whom something was applied.
 */
using System.Security.Principal;

namespace SolneLio.Active_Administrator.Active_Templates.Applied
{
    public sealed class Appliance
    {
        public Appliance(string containerPath, string principalSsdl)
        {
            this.ContainerPath = containerPath;
            this.PrincipalSsdl = principalSsdl;
        }

        public string ContainerPath { get; private set; }
        public string PrincipalSsdl { get; private set; }
    }
}

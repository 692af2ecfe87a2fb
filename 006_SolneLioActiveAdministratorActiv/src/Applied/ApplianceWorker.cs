using System.Linq;
using System.Security.Principal;
using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Active_Templates.Applied
{
    public class ApplianceWorker
    {
        private AppliedPathsRepository m_paths;
        private IAdsService m_adsService;

        public ApplianceWorker(AppliedPathsRepository paths, IAdsService adsService)
        {
            m_paths = paths;
            m_adsService = adsService;
        }

        /// <summary>
        /// Apply Active Template to the given principal at container
        /// </summary>
        /// <param name="template">The template which will be applied</param>
        /// <param name="containerPath">The path to container (on OU) to which the template should be applied</param>
        /// <param name="principalPath">The path they principal which the template should be applied</param>
        /// <returns>True if Active Template is successfuly applied to the natural path</returns>
        public bool ApplyTemplate(ActiveTemplate template, string containerPath, string principalPath)
        {
            IdentityReference identity = m_adsService.GetIdentityOfPrincipal(principalPath);

            Appliance appliance = new Appliance(containerPath, identity.ToString());
   
            AppliedPath path = m_paths.Add(template, appliance);
            if (path == null)
            {
                return false;
            }

            // Rules are built for the resolved identity, so the same SID string stored in the
            // record can rebuild them later for removal.
            m_adsService.SetAccessRules(containerPath,
                                        template.GetAccessRules.Select(asri => asri.ConstructRule(identity)));
            // The record store is saved only after the rules have been written.
            m_paths.Backup();
            return true;
        }

        /// <summary>
        /// Clear all Active Template rules for the principal on the container
        /// </summary>
        /// <param name="template">The template which will be cleared</param>
        /// <param name="containerPath">The path to the container from which the template should be cleared</param>
        /// <param name="principalPath">The principal for whom the template should be cleared</param>
        public void ClearTemplate(ActiveTemplate template, string containerPath, string principalPath)
        {
            IdentityReference identity = m_adsService.GetIdentityOfPrincipal(principalPath);
            Appliance appliance = new Appliance(containerPath, identity.ToString());
            ClearAciveDirectoryAccessRules(template, appliance);
            
            m_paths.Remove(template, appliance);
            m_paths.Backup();
        }

        /// <summary>
        /// Clear all Active Template rules for all principals across containers
        /// </summary>
        /// <param name="template">The template which will be cleared</param>
        public void ClearTemplate(ActiveTemplate template)
        {
            var appliances = m_paths.GetAppliances(template);
            foreach (var appliance in appliances)
            {
                ClearAciveDirectoryAccessRules(template, appliance);
            }
            m_paths.Remove(template);
            m_paths.Backup();
        }

        private void ClearAciveDirectoryAccessRules(ActiveTemplate template, Appliance appliance)
        {
            // The stored string is parsed back into a SID so removal needs no lookup of the
            // principal.
            SecurityIdentifier identity = new SecurityIdentifier(appliance.PrincipalSsdl);

            m_adsService.RemoveAccessRules(appliance.ContainerPath, 
                                           template.GetAccessRules.Select(asri => asri.ConstructRule(identity)));
        }
    }
}

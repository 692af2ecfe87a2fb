/*
 * Keeps in memory which active templates are applied to which directory containers and for which
 * principals, and persists that map through an IStorage<AppliedPath>. Entries are keyed by an LDAP
 * path resolved through the ADS service from the container's GUID path. Two dictionaries cache
 * that translation in both directions, so each path is looked up only once. Add and the Remove
 * overloads change memory only. Backup saves the map and then reloads it through Refresh, which
 * must also run once before stored appliances become visible.
 */
using System;
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Active_Templates.Applied
{
	public sealed class AppliedPathsRepository
	{
		private IStorage<AppliedPath> m_storage;
		private IAdsService m_adsService;

		/// <summary>
		/// Keyed by the LDAP form; each value's Path holds the GUID form.
		/// </summary>
		private Dictionary<string, AppliedPath> m_appliedPaths;
		/// <summary>
		/// This maps GUID path to LDAP path, and the next field maps the reverse; Refresh clears
		/// neither, so translations last for the repository's lifetime.
		/// </summary>
		private Dictionary<string, string> m_guidPathsCache;
		private Dictionary<string, string> m_ldapPathsCache;

		public AppliedPathsRepository(IStorage<AppliedPath> storage, IAdsService adsService)
		{
			m_storage = storage;
			m_adsService = adsService;

			m_appliedPaths = new Dictionary<string, AppliedPath>();
			m_guidPathsCache = new Dictionary<string, string>();
			m_ldapPathsCache = new Dictionary<string, string>();
		}

		public ICollection<Appliance> GetAppliances(ActiveTemplate template)
		{
			if (template == null)
			{
				throw new ArgumentNullException("template", "Active template should be not null to return its appliances");
			}
			var result = new LinkedList<Appliance>();

			// Each Appliance built here carries the LDAP-form key rather than the stored GUID
			// path; a template applied nowhere gives an empty list.
			foreach (var path in m_appliedPaths.Keys)
			{
				foreach (var appliedTemplate in m_appliedPaths[path].AppliedActiveTemplates)
				{
					if (appliedTemplate.ID == template.ID)
					{

						foreach (var ssdl in appliedTemplate.PrincipalSSdls)
						{
							result.AddLast(new Appliance(path, ssdl));
						}
					}
				}
			}
			return result;
		}

		public AppliedPath Add(ActiveTemplate template, Appliance appliance)
		{
			if (template == null)
			{
				throw new ArgumentNullException("template", "Active template should be not null to add to repository");
			}
			if (appliance == null)
			{
				throw new ArgumentNullException("appliance", "Appliance should be not null to add to repository");
			}
			AppliedPath ap;
			// The key is the LDAP form first cached for the container's GUID path, so the same
			// container written in another LDAP form finds its existing entry.
			string key = GetLdapPath(GetGuidPath(appliance.ContainerPath));
			m_appliedPaths.TryGetValue(key, out ap);
			if (ap == null)
			{
				// The stored Path is the GUID form, which Refresh later turns back into the key.
				ap = new AppliedPath(GetGuidPath(appliance.ContainerPath));
				m_appliedPaths.Add(key, ap);
			}

			AppliedActiveTemplate at = ap.FindTemplateById(template.ID);
			if (at == null)
			{
				at = new AppliedActiveTemplate(template.ID);
				ap.AddAppliedTemplate(at);
			}
			if (at.PrincipalSSdls.Contains(appliance.PrincipalSsdl))
			{
				return null;//Applied path was not changed since trustee is already present in it
			}
			at.AddPrincipalSsdl(appliance.PrincipalSsdl);
			return ap;
		}

		public bool Remove(ActiveTemplate template, Appliance appliance)
		{
			if (template == null)
			{
				throw new ArgumentNullException("template", "Active template should be not null to remove from repository");
			}
			if (appliance == null)
			{
				throw new ArgumentNullException("appliance", "Appliance should be not null to remove from repository");
			}

			if (!m_appliedPaths.ContainsKey(appliance.ContainerPath))
			{
				return false;
			}

			AppliedPath ap = m_appliedPaths[appliance.ContainerPath];
			AppliedActiveTemplate at = ap.FindTemplateById(template.ID);

			if (at == null)
			{
				return false;
			}

			if (!at.PrincipalSSdls.Contains(appliance.PrincipalSsdl))
			{
				return false;
			}

			at.RemovePrincipalSsdl(appliance.PrincipalSsdl);

			// Emptying the last principal drops the template, and dropping the last template drops
			// the path entry, so this overload leaves no empty entries.
			if (at.PrincipalSSdls.Count == 0)
			{
				ap.RemoveAppliedTemplate(at);
				if (ap.AppliedActiveTemplates.Count == 0)
				{
					m_appliedPaths.Remove(appliance.ContainerPath);
				}
			}
			return true;
		}

		public void Remove(ActiveTemplate template)
		{
			// Matching templates go with all their principals; a path left with no templates keeps
			// its entry.
			foreach (var appliedPath in m_appliedPaths.Values)
			{
				for (var i = 0; i < appliedPath.AppliedActiveTemplates.Count; i++)
				{
					var appliedType = appliedPath.AppliedActiveTemplates[i];
					if (appliedType.ID == template.ID)
					{
						appliedPath.RemoveAppliedTemplate(appliedType);
					}
				}
			}
		}

		public void Refresh()
		{
			m_appliedPaths.Clear();
			foreach (var path in m_storage.Load())
			{
				var key = GetLdapPath(path.Path);
				// Dictionary.Add throws if two stored paths resolve to the same LDAP path.
				m_appliedPaths.Add(key, path);
			}
		}

		public void Backup()
		{
			m_storage.Save(m_appliedPaths.Values);
			// Reloading replaces every AppliedPath object, so instances returned earlier by Add
			// are no longer the ones held here.
			Refresh();
		}


		private string GetLdapPath(string guidPath)
		{
			// A miss costs one ADS lookup and fills both caches.
			if (!m_guidPathsCache.ContainsKey(guidPath))
			{
				var ldapPath = m_adsService.GetFullLdapPathForGuidPath(guidPath);
				m_guidPathsCache.Add(guidPath, ldapPath);
				m_ldapPathsCache.Add(ldapPath, guidPath);
			}
			return m_guidPathsCache[guidPath];
		}

		private string GetGuidPath(string ldapPath)
		{
			if (!m_ldapPathsCache.ContainsKey(ldapPath))
			{
				var guidPath = m_adsService.GetGuidPathForLdapPath(ldapPath);
				// Example: if a container was first seen as LDAP form L1, a later form L2 maps to
				// the same GUID path here, yet GetLdapPath still returns L1.
				if (!m_guidPathsCache.ContainsKey(guidPath))
				{
					m_guidPathsCache.Add(guidPath, ldapPath);
				}
				m_ldapPathsCache.Add(ldapPath, guidPath);
			}

			return m_ldapPathsCache[ldapPath];
		}
	}
}

/*
 * Models applied templates in memory. An AppliedPath holds a container path and a list of
 * AppliedActiveTemplate entries, each of which is a template ID with the principal SSDL strings it
 * applies to. Both types expose their lists only through read-only wrappers and change them
 * through Add and Remove methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolneLio.Active_Administrator.Active_Templates
{
	/// <summary>
	/// Represents template applied to exact path and principal (account)
	/// </summary>
	public sealed class AppliedActiveTemplate
	{
		private List<string> m_principalSsdls;
		/// <summary>
		/// The wrapper is built on first read and then kept; because it wraps the live list, later
		/// Add and Remove calls show through it.
		/// </summary>
		private ReadOnlyCollection<string> m_principalsReadonlyWrapper;

		public AppliedActiveTemplate(Guid id)
		{
			ID = id;
			m_principalSsdls = new List<string>();
		}

		public AppliedActiveTemplate(Guid id, IList<string> principalSSdls)
		{
			ID = id;
			// Copies the given list, so later changes to the caller's list do not reach this
			// object.
			m_principalSsdls = new List<string>(principalSSdls);
		}

		public Guid ID { get; private set; }

		public ReadOnlyCollection<string> PrincipalSSdls
		{
			get { return m_principalsReadonlyWrapper ?? (m_principalsReadonlyWrapper = new ReadOnlyCollection<string>(m_principalSsdls)); }
		}

		public void AddPrincipalSsdl(string ssdl)
		{
			// No duplicate check is made here; the repository tests Contains before adding.
			m_principalSsdls.Add(ssdl);
		}

		public void RemovePrincipalSsdl(string ssdl)
		{
			// Removes only the first equal string and does nothing if the string is absent.
			m_principalSsdls.Remove(ssdl);
		}
	}

	public sealed class AppliedPath
	{
		private List<AppliedActiveTemplate> m_appliedTemplates;
		private ReadOnlyCollection<AppliedActiveTemplate> m_readonlyWrapper;

		public AppliedPath(string path)
		{
			Path = path;
			m_appliedTemplates = new List<AppliedActiveTemplate>();
		}

		public AppliedPath(string path, IEnumerable<AppliedActiveTemplate> appliedTemplates)
		{
			Path = path;
			m_appliedTemplates = new List<AppliedActiveTemplate>(appliedTemplates);
		}

		public string Path { get; private set; }

		public ReadOnlyCollection<AppliedActiveTemplate> AppliedActiveTemplates
		{
			get { return m_readonlyWrapper ?? (m_readonlyWrapper = new ReadOnlyCollection<AppliedActiveTemplate>(m_appliedTemplates)); }
		}

		public void AddAppliedTemplate(AppliedActiveTemplate appliedTemplate)
		{
			m_appliedTemplates.Add(appliedTemplate);
		}

		public void RemoveAppliedTemplate(AppliedActiveTemplate appliedTemplate)
		{
			m_appliedTemplates.Remove(appliedTemplate);
		}

		public AppliedActiveTemplate FindTemplateById(Guid appliedTemplateId)
		{
			// Returns the first entry with that ID, or null when none matches.
			return m_appliedTemplates.Find(item => item.ID == appliedTemplateId);
		}
	}
}

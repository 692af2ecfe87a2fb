using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	/// <summary>
	/// The template store and delegation dialogs behind the classes of this namespace. Its
	/// implementation (ActiveTemplateManager) lives in the Active Templates assemblies, which build
	/// on this one, and hands itself to WActiveTemplates.Host when it is created.
	/// </summary>
	public interface IActiveTemplatesHost
	{
		/// <summary>
		/// The folder that holds ActiveTemplates.xml and ActiveTemplatesApplied.xml.
		/// </summary>
		string TemplateDir { get; }

		/// <summary>
		/// Reads the templates of a template file, with their permissions and, for the template
		/// folder's file, their delegation links.
		/// </summary>
		WActiveTemplates.ActiveTemplateList LoadTemplates(string fileName);

		void SaveTemplates(string fileName, IList<CSWActiveTemplate> templates);

		/// <summary>
		/// Writes (or removes) the entries of the ACE strings for the trustee on the container and
		/// records (or drops) the delegation of the template there.
		/// </summary>
		void SetDelegation(string templateID, IList<string> aces, string containerPath, string trusteeSID, bool remove, bool record);

		/// <summary>
		/// Lets the user pick trustees (and containers, when containerPath is empty) and delegates
		/// the template to them; false when nothing was delegated.
		/// </summary>
		bool AddDelegation(WActiveTemplates.ActiveTemplate template, string containerPath, List<string> licensedOus);

		/// <summary>
		/// Lets the user pick a template and trustees for the container and delegates it.
		/// </summary>
		bool DelegateControl(string containerPath);
	}
}

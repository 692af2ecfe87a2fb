using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	/// <summary>
	/// Reads (Get) and writes (Set) one configuration property that is not a plain tblConfig
	/// value, for example one kept in an .ini file or in the registry. AsmServerConfiguration
	/// creates the handler named by the property's AsmConfigurationItemAttribute.
	/// </summary>
	public interface IConfigurationItemHandler
	{
		void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property);

		void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property);
	}
}

using System;
using System.Linq;
using System.Reflection;

namespace SolneLio.AA.Server.Configuration
{
	/// <summary>
	/// Keeps the audit agent logging level as its number in the tblConfig row named by the
	/// property's attribute. A missing row is added with the default; a value that is not a
	/// defined level reads as the default.
	/// </summary>
	public class AsmLoggingLevelHander : IConfigurationItemHandler
	{
		public void Get(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			AsmConfigurationItemAttribute attribute = (AsmConfigurationItemAttribute)property.GetCustomAttributes(typeof(AsmConfigurationItemAttribute), false)[0];
			TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
			if (config == null)
			{
				config = new TblConfig() { ConfigID = Guid.NewGuid(), ConfigName = attribute.ColumnName, ConfigValue = attribute.DefaultValue };
				dataContext.TblConfigs.InsertOnSubmit(config);
				dataContext.SubmitChanges();
			}

			int intValue;
			if (!int.TryParse(config.ConfigValue, out intValue) || !Enum.IsDefined(typeof(AAAuditAgentLoggingLevel), intValue))
			{
				intValue = int.Parse(attribute.DefaultValue);
			}
			configuration.AuditAgentLoggingLevel = (AAAuditAgentLoggingLevel)intValue;
		}

		public void Set(AsmServerConfiguration configuration,
							ServerConfigurationDataContext dataContext,
							PropertyInfo property)
		{
			AsmConfigurationItemAttribute attribute = (AsmConfigurationItemAttribute)property.GetCustomAttributes(typeof(AsmConfigurationItemAttribute), false)[0];
			TblConfig config = dataContext.TblConfigs.Where(o => o.ConfigName == attribute.ColumnName).FirstOrDefault();
			if (config == null)
			{
				config = new TblConfig() { ConfigID = Guid.NewGuid(), ConfigName = attribute.ColumnName };
				dataContext.TblConfigs.InsertOnSubmit(config);
			}
			config.ConfigValue = ((int)configuration.AuditAgentLoggingLevel).ToString();
		}
	}
}

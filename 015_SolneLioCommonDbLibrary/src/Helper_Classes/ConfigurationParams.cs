namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using System.Collections;
    using System.Configuration;
    using SolneLio.Common.DbLibrary.Configuration_Schema;

    /// <summary>
    /// The databaseConfiguration section of a configuration file. Without a file name the
    /// program's own configuration file is read; a missing section gives the defaults.
    /// </summary>
    public class ConfigurationParams
    {
        private DatabaseConfigurationSection _section;

        public ConfigurationParams()
        {
            _section = (DatabaseConfigurationSection)ConfigurationManager.GetSection(DatabaseConfigurationSection.SectionName);
            if (_section == null)
                _section = new DatabaseConfigurationSection();
        }

        public ConfigurationParams(string fileName)
        {
            EventLogger.AppendJournal("Reading configuration file: " + fileName);

            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = fileName;
            Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            _section = (DatabaseConfigurationSection)configuration.GetSection(DatabaseConfigurationSection.SectionName);
            if (_section == null)
                throw new ConfigurationErrorsException("The section " + DatabaseConfigurationSection.SectionName + " is missing.", fileName, 0);
        }

        public ApplicationSettings ApplicationSettings
        {
            get { return _section.ApplicationSettings; }
        }

        public IEnumerator Scripts
        {
            get { return _section.Scripts.GetEnumerator(); }
        }

        public IEnumerator TableInserts
        {
            get { return _section.TableInserts.GetEnumerator(); }
        }

        public IEnumerator Commands
        {
            get { return _section.Commands.GetEnumerator(); }
        }

        public IEnumerator Groups
        {
            get { return _section.Groups.GetEnumerator(); }
        }

        public IEnumerator Roles
        {
            get { return _section.Roles.GetEnumerator(); }
        }

        public IEnumerator Overrides
        {
            get { return _section.Overrides.GetEnumerator(); }
        }
    }
}

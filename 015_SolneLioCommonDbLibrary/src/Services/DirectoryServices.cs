namespace SolneLio.Common.DbLibrary.Services
{
    using System;
    using System.DirectoryServices;
    using SolneLio.Common.DbLibrary.Helper_Classes;

    /// <summary>
    /// Creates the security groups that receive database logins: a local group on the SQL
    /// machine through the WinNT provider, or a domain group in the configured container through
    /// LDAP.
    /// </summary>
    public class DirectoryServices
    {
        /// <summary>
        /// Domain values are the ADS_GROUP_TYPE flags written to the group's groupType attribute;
        /// Local is a group of the SQL machine itself.
        /// </summary>
        [Flags]
        public enum GroupType
        {
            Local = 0x0,
            LocalGroup = Local,
            Global = 0x2,
            LocalAccounts = 0x4,
            Security = unchecked((int)0x80000000),
        }

        /// <summary>
        /// Returns the group, creating it when it does not exist yet.
        /// </summary>
        /// <param name="serverName">The SQL server name; a local group is made on its machine.</param>
        /// <param name="createDatabaseParams">Supplies the container of domain groups.</param>
        public DirectoryEntry CreateGroup(string serverName, CreateDatabaseParams createDatabaseParams, string groupName, string description, GroupType groupType)
        {
            DirectoryEntry group;

            if (groupType == GroupType.Local)
            {
                // "HOST\INSTANCE" gives "HOST".
                string machineName = serverName.Split('\\')[0];
                EventLogger.AppendJournal("Creating local group " + groupName + " on " + machineName);

                DirectoryEntry computer = new DirectoryEntry("WinNT://" + machineName + ",computer");
                try
                {
                    group = computer.Children.Find(groupName, "group");
                    EventLogger.AppendJournal("Group already exists: " + group.Path);
                    return group;
                }
                catch (Exception)
                {
                    group = computer.Children.Add(groupName, "group");
                }
            }
            else
            {
                DirectoryEntry container = new DirectoryEntry("LDAP://" + createDatabaseParams.GroupContainer);
                EventLogger.AppendJournal("Creating domain group " + groupName + " in " + container.Path);

                using (DirectorySearcher searcher = new DirectorySearcher(container, "(&(objectClass=group)(sAMAccountName=" + groupName + "))", null, SearchScope.OneLevel))
                {
                    SearchResult found = searcher.FindOne();
                    if (found != null)
                    {
                        EventLogger.AppendJournal("Group already exists: " + found.Path);
                        return found.GetDirectoryEntry();
                    }
                }

                group = container.Children.Add("CN=" + groupName, "group");
                group.Properties["sAMAccountName"].Value = groupName;
                group.Properties["groupType"].Value = (int)groupType;
            }

            if (!String.IsNullOrEmpty(description))
                group.Properties["description"].Value = description;

            group.CommitChanges();
            EventLogger.AppendJournal("Group created: " + group.Path);
            return group;
        }
    }
}

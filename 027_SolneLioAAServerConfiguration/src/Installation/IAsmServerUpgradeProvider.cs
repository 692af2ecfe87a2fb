using System.Collections.Generic;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public interface IAsmServerUpgradeProvider
    {
        AsmVersionInfo GetVersionInfo();

        /// <summary>
        /// Runs the queued SQL script files on the database, in order.
        /// </summary>
        void PerformUpgrade(string connectionString, Queue<string> dbScripts);
    }
}

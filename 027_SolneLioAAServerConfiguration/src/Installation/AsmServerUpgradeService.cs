/*
 * Decides whether the database needs an upgrade and performs it, synchronously through Upgrade or
 * on a thread-pool thread through UpgradeAsync. Version info is read once in the constructor, so
 * IsUpgradeRequired reflects that snapshot. DoUpgrade raises BeforeUpgrade, picks scripts for the
 * found version, hands them to the provider and raises AfterUpgrade. Any failure, including a call
 * when no upgrade is needed, is logged and reported through Error instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public class AsmServerUpgradeService
    {
        StreamWriter _Log;

        public AsmServerUpgradeService(StreamWriter log) : this(new AsmServerUpgradeProvider(log), log) {}
        
        public AsmServerUpgradeService(IAsmServerUpgradeProvider provider, StreamWriter log)
        {
            if(provider == null)
                throw new ArgumentNullException("provider");

            _Log = log;
            Provider = provider;
            VersionInfo = Provider.GetVersionInfo();
        }

        IAsmServerUpgradeProvider Provider { get; set; }

        public AsmVersionInfo VersionInfo { get; private set; }

        public bool IsUpgradeRequired
        {
            get
            {
                return VersionInfo.IsDatabaseUpgradeRequired;
            }
        }

        public void Upgrade()
        {
            DoUpgrade(null);
        }

        public void UpgradeAsync()
        {
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(DoUpgrade));
        }

        void DoUpgrade(object state)
        {
            try
            {
                Trace.WriteLine("Performing upgrade.");
                OnBeforeUpgrade(EventArgs.Empty);

                // Checked after BeforeUpgrade is raised, so subscribers see BeforeUpgrade followed
                // by Error when no upgrade is needed.
                if (IsUpgradeRequired == false)
                    throw new InvalidOperationException("Upgrade is not required.");

                Queue<string> dbScripts = new Queue<string>();
                
                // Decimal 5.0 equals the integer 5, so only that version gets the 5.1 script. A
                // version such as 4.2 reaches the provider with an empty queue, which still runs
                // the event-definition import.
                if (VersionInfo.DatabaseVersion == 5)
                    dbScripts.Enqueue("UpgradeDatabase_5.1.sql");


                // The connection string comes from AsmDataConnectionString, not from the one
                // VersionInfo parsed.
                Provider.PerformUpgrade(AsmDataConnectionString.ConnectionString, dbScripts);
                
                OnAfterUpgrade(EventArgs.Empty);
            }
            catch (Exception ex)
            {
                _Log.WriteLine(ex.Message);
                Trace.WriteLine(ex.Message);
                OnError(new AsmServerInstallEventArgs<string>(ex.Message));
            }
        }

        public event EventHandler BeforeUpgrade;

        public event EventHandler AfterUpgrade;

        void OnBeforeUpgrade(EventArgs e)
        {
            if (BeforeUpgrade != null)
                BeforeUpgrade(this, e);
        }

        void OnAfterUpgrade(EventArgs e)
        {
            if (AfterUpgrade != null)
                AfterUpgrade(this, e);
        }

        public event EventHandler<AsmServerInstallEventArgs<string>> Error;

        void OnError(AsmServerInstallEventArgs<string> e)
        {
            if (Error != null)
                Error(this, e);
        }
    }
}

/*
 * Runs a paged LDAP subtree search in the background and raises an event for each page and one at
 * the end. Run opens a signed and sealed connection and hands it to AsyncSearcher. Each page
 * arrives in OnPageCompleted, which maps entries to EnrtyProperties and posts PageCompleted
 * through the AsyncOperation captured in Run, so handlers run on that caller's synchronization
 * context. OnSearchFinished posts SearchFinished, clears IsBusy and disposes the connection.
 * Cancel only sets a flag that the next page callback reads.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;

namespace SolneLio.Active_Administrator.Security.Search
{
    public sealed class EnrtyProperties
    {
        public string Name { set; get; }
        public string Type { set; get; }
        public string DistiguishedName { set; get; }
        public string Path { set; get; }
    }

    public sealed class AsyncSearchWorker
    {
        private const int DEFAULT_PAGE_SIZE = 2;

        private string m_serverName;
        private string m_baseDn;
        private string m_filter;
        private AsyncOperation m_operation;
        private LdapConnection m_connection;
        private bool m_canceled;
        private Dictionary<string, string> m_attributes;

        private object m_canceledLock = new object();

        public AsyncSearchWorker(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path", "path can not be null or empty");
            }
            int pos = path.LastIndexOf("/");
            int prefixPos = path.IndexOf("//");
            string serverName = path.Substring(prefixPos + 2, pos - (prefixPos + 2));
            string dn = path.Substring(pos + 1);

            Init(serverName, dn);
        }

        public AsyncSearchWorker(string serverName, string baseDn)
        {
            if (string.IsNullOrEmpty(serverName))
            {
                throw new ArgumentNullException("serverName", "serverName can not be null or empty");
            }
            if (string.IsNullOrEmpty(baseDn))
            {
                throw new ArgumentNullException("baseDn", "baseDn can not be null or empty");
            }
            Init(serverName, baseDn);
        }

        private void Init(string serverName, string baseDn)
        {
            m_serverName = serverName;
            m_baseDn = baseDn;

            PageSize = DEFAULT_PAGE_SIZE;

            m_attributes = new Dictionary<string, string> {
                { "Name", "name" },
                {"Type", "objectClass"},
                {"DNName", "distinguishedname"}
            };
        }

        public string Filter
        {
            set { m_filter = value; }
            get { return m_filter; }
        }

        public int PageSize { set; get; }

        public bool IsBusy
        {
            private set;
            get;
        }

        /// <summary>
        /// Throws while a search is running; once OnSearchFinished clears IsBusy, the worker can
        /// run again.
        /// </summary>
        public void Run()
        {
            if (IsBusy)
            {
                throw new InvalidOperationException("Worker already runned");
            }
            IsBusy = true;
            m_canceled = false;
            // Created on the calling thread so later Post calls return to its context.
            m_operation = AsyncOperationManager.CreateOperation(null);
        
            m_connection = CreateConnection(m_serverName);

            AsyncSearcher searcher = new AsyncSearcher(m_connection);
            // Null attributes requests all of each entry's attributes, including the name and
            // distinguishedname read in OnPageCompleted.
            searcher.BeginPagedSearch(m_baseDn, m_filter, null, PageSize, OnPageCompleted, OnSearchFinished);
        }

        public void Cancel()
        {
            if (IsBusy)
            {
                m_canceled = true;
            }
        }

 
        /// <summary>
        /// Returning true makes AsyncSearcher stop paging and report completion with no error.
        /// </summary>
        private bool OnPageCompleted(SearchResponse response)
        {
            
            if (m_canceled)
            {
                return true;
            }
            var handlers = PageCompleted;

            if (handlers != null)
            {
                // The projection is lazy and runs inside ToList on the LDAP callback thread,
                // binding to each object to read its schema class. A missing attribute throws and
                // ends the search with that error.
                var resultEntry = response.Entries.Cast<SearchResultEntry>()
                    .Select(entry => new
                    {
                        entry = entry,
                        fullPath = "LDAP://" + m_serverName + "/" + (string)entry.Attributes[m_attributes["DNName"]][0]
                    })
                    .Select(c => new EnrtyProperties()
                    {
                        Name = (string)c.entry.Attributes[m_attributes["Name"]][0],
                        Type = this.GetSchemaClass(c.fullPath),
                        DistiguishedName = (string)c.entry.Attributes[m_attributes["DNName"]][0],
                        Path = c.fullPath
                    });

                PageCompletedEventArgs args = new PageCompletedEventArgs(resultEntry.ToList());

                m_operation.Post(st => handlers(this, args), null);

                Thread.Sleep(1);
            }
            
            return false;
        }
        private string GetSchemaClass(string fullPath)
        {
            using (DirectoryEntry directoryEntry = new DirectoryEntry(fullPath))
            {
                return directoryEntry.SchemaClassName;
            }
        }

        private void OnSearchFinished(Exception error)
        {
            var handlers = SearchFinished;

            if (handlers != null)
            {
                // SearchFinished fires on both success and error; the exception is passed on to
                // handlers in AsyncCompletedEventArgs.Error.
                AsyncCompletedEventArgs args = new AsyncCompletedEventArgs(error, m_canceled, null);
                m_operation.Post(st => handlers(this, args), null);
            }
            IsBusy = false;
            m_connection.Dispose();
        }

        public event EventHandler<PageCompletedEventArgs> PageCompleted;
        public event EventHandler SearchFinished;

        /// <summary>
        /// Version 3 with Negotiate authentication, signing and sealing; referrals are not chased,
        /// so results come only from the named server.
        /// </summary>
        private static LdapConnection CreateConnection(string server)
        {
            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(server));
                connection.SessionOptions.ProtocolVersion = 3;
                connection.SessionOptions.ReferralChasing = ReferralChasingOptions.None;
                connection.SessionOptions.Sealing = true;
                connection.SessionOptions.Signing = true;
                connection.AuthType = AuthType.Negotiate;
            return connection;
        }
    }
}

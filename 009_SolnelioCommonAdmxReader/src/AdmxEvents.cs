/*
 * Defines event argument types for loading policy files. Two derive from CancelEventArgs, so a
 * handler can set Cancel, while PolicyFileLoadedEventArgs only reports a file name. Each value is
 * fixed at construction and read-only afterwards.
 */
using System;
using System.ComponentModel;

namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxLoadingPoliciesEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Number of policy files given by the creator; no range check is done.
        /// </summary>
        private int _PolicyFileCount;

        public AdmxLoadingPoliciesEventArgs(int policyFileCount)
        {
            _PolicyFileCount = policyFileCount;
        }

        public int PolicyFileCount
        {
            get { return _PolicyFileCount; }
        }

    }

    public sealed class PolicyFileLoadedEventArgs : EventArgs
    {
        private string _PolicyFileName;

        public PolicyFileLoadedEventArgs(string policyFileName)
        {
            _PolicyFileName = policyFileName;
        }

        public string PolicyFileName
        {
            get { return _PolicyFileName; }
        }

    }

    public sealed class LoadingPolicyFileEventArgs : CancelEventArgs
    {
        private string _PolicyFileName;

        public LoadingPolicyFileEventArgs(string policyFileName)
        {
            _PolicyFileName = policyFileName;
        }

        public string PolicyFileName
        {
            get { return _PolicyFileName; }
        }


    }
}

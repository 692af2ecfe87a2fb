using System;

namespace SolneLio.AA.Server.Configuration.Installation
{
    /// <summary>
    /// Generd args passed around for install configuration
    /// </summary>
    public class AsmServerInstallEventArgs<T> : EventArgs
    {

        /// <summary>
        /// Leaves Data as default(T).
        /// </summary>
        public AsmServerInstallEventArgs()
        { }

        /// <summary>
        /// Carries one typed value between install setup steps.
        /// </summary>
        public AsmServerInstallEventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; set; }
    }
}

using System;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// Event args instance to utilize agent installation information
    /// </summary>
    public class AsmServiceInstallationEventArgs : EventArgs
    {
        #region regionInitializers

        /// <summary>
        /// Create class instance
        /// </summary>
        public AsmServiceInstallationEventArgs(AsmComputer computer, bool successful, string description)
        {
            // Properties have private setters, so the values fixed here cannot change after the
            // args are raised to listeners.
            this.Computer = computer;
            this.Successful = successful;
            this.Description = description;
        }

        /// <summary>
        /// Create class instance
        /// </summary>
        public AsmServiceInstallationEventArgs(AsmComputer computer, bool successful, string description, bool hasWarning)
            : this(computer, successful, description)
        {
            // Chains to the three-argument constructor first; HasWarning stays false whenever this
            // overload is not used.
            this.HasWarning = hasWarning;
        }
        #endregion regionInitializers

        #region regionProperties

        /// <summary>
        /// Get weater agent installation finised with warning
        /// </summary>
        /// <value><c>true</c> if has warning; otherwise, <c>false</c>.</value>
        public bool HasWarning { get; private set; }

        /// <summary>
        /// Get description aboutinstallation progress
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; private set; }

        /// <summary>
        /// Get if installation finished Successfully
        /// </summary>
        /// <value><c>true</c> if successful; otherwise, <c>false</c>.</value>
        public bool Successful { get; private set; }

        /// <summary>
        /// Get AsmComputer instance
        /// </summary>
        /// <value>The computer.</value>
        public AsmComputer Computer { get; private set; }

        #endregion regionProperties
    }
}

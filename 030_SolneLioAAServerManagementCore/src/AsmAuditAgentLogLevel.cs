using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// The class represents a logging level name (text) and logging level enum used by Active Administrator Agent Group GUI.  
    /// </summary>
    public class AsmAuditAgentLogLevel
    {
        /// <summary>
        /// Initializes a new instance of the AsmAuditAgentLogLevel class.
        /// </summary>
        /// <param name="text">The log level text name.</param>
        /// <param name="loggingLevel">The log level from AAAuditAgentLoggingLevel.</param>
        public AsmAuditAgentLogLevel(string text, AAAuditAgentLoggingLevel loggingLevel)
        {
            this.Text = text;
            this.LoggingLevel = loggingLevel;
        }

        /// <summary>
        /// Gets or sets the Text property.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the LoggingLevel property.
        /// </summary>
        public AAAuditAgentLoggingLevel LoggingLevel { get; set; }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// Two entries are equal when their LoggingLevel matches; Text is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            AsmAuditAgentLogLevel level =obj as AsmAuditAgentLogLevel;
            return level != null && level.LoggingLevel == this.LoggingLevel;

        }

        /// <summary>
        /// Uses the LoggingLevel hash, so two entries that compare equal share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return this.LoggingLevel.GetHashCode();
                       
        }
    }
}

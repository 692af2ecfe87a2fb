/*
 * Result of an operation: a success flag plus a message that the constructors default to an empty
 * string. ToString gives text such as "Successful:False; Message:timeout".
 */
namespace SolneLio.AA.Server.Configuration
{
    public class AsmResults
    {
        public AsmResults()
        {
            Message = string.Empty;
        }

        public AsmResults(bool successful)
        {
            Successful = successful;
            Message = string.Empty;
        }

        public AsmResults(bool successful, string message)
            : this(successful)
        {
            Message = message;
        }

        public string Message { get; set; }
        public bool Successful { get; set; }
        public override string ToString()
        {
            return string.Format("Successful:{0}; Message:{1}", Successful, Message);
        }

        public override int GetHashCode()
        {
            // Defers to the base hash, so hashing stays reference-based; Equals isn't overridden
            // either.
            return base.GetHashCode();
        }

    }
}

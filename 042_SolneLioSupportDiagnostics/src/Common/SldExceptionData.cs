namespace SolneLio.Support.Diagnostics.Common
{
    /// <summary>
    /// Represents an exception message to be serialized in the diag files
    /// </summary>
    public class SldExceptionData
    {

        ///<summary>Constructor</summary>     
        
        public SldExceptionData() { }

        ///<summary>Exception message</summary>
        public string Message { get; set; }

        ///<summary>Exception stack trace.</summary>
        public string StackTrace { get; set; }
    }
}

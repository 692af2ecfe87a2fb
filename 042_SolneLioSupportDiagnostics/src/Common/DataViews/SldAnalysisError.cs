namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// An error met while the diagnostics were collected, serialized in the diag file.
    /// </summary>
    [Attributes.SldTreeText("Source")]
    public class SldAnalysisError
    {
        ///<summary>What was being collected when the error occurred.</summary>
        public string Source { get; set; }

        ///<summary>Error message</summary>
        public string Message { get; set; }

        ///<summary>The exception behind the error, if any.</summary>
        public SldExceptionData Exception { get; set; }
    }
}

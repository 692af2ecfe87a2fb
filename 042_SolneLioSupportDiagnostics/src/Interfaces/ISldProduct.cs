using System;
using System.Collections.Generic;

using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.Interfaces
{
    /// <summary>
    /// A product whose diagnostics are stored in a diag file; the analyzer looks for the types that
    /// implement it and reads a file into the one whose XML root the file has.
    /// </summary>
    public interface ISldProduct
    {
        string ProductCode { get; set; }
        string ProductName { get; set; }
        DateTime DateTimeGenerated { get; set; }
        List<SldAnalysisError> Errors { get; set; }
    }
}

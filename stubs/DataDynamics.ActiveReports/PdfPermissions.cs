// Stand-in for the ActiveReports PDF permission flags.
using System;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    [Flags]
    public enum PdfPermissions
    {
        None = 0,
        AllowPrint = 4,
        AllowModifyContents = 8,
        AllowCopy = 16,
        AllowModifyAnnotations = 32,
        AllowFillIn = 256,
        AllowAccessibleReaders = 512,
        AllowAssembly = 1024
    }
}

// Stand-in for the ActiveReports TIFF compression option.
namespace DataDynamics.ActiveReports.Export.Tiff
{
    public enum CompressionScheme
    {
        None,
        Rle,
        Ccitt3,
        Ccitt4,
        Lzw
    }
}

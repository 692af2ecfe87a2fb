// Stand-in for the ActiveReports Excel file format option.
namespace DataDynamics.ActiveReports.Export.Xls
{
    public enum FileFormat
    {
        Xls95,
        Xls97Plus
    }
}

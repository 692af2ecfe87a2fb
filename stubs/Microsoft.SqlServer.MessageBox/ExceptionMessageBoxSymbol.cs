// Stand-in for the SQL Server exception message box library: the symbol the box shows.
namespace Microsoft.SqlServer.MessageBox
{
    public enum ExceptionMessageBoxSymbol
    {
        None,
        Information,
        Warning,
        Error,
        Question
    }
}

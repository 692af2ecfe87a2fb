// Stand-in for the SQL Server exception message box library: the buttons the box offers.
namespace Microsoft.SqlServer.MessageBox
{
    public enum ExceptionMessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo
    }
}

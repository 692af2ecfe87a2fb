namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// File page that asks for a SQL script (*.sql).
    /// </summary>
    public class SelectSQLFilePage : SelectFilePage
    {
        public SelectSQLFilePage()
            : base("sql")
        {
        }
    }
}

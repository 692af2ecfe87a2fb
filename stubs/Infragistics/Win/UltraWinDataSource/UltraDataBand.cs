// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataBand: the column layout of a data source's rows.
namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataBand
    {
        private readonly UltraDataColumnsCollection _columns = new UltraDataColumnsCollection();

        public UltraDataColumnsCollection Columns
        {
            get { return _columns; }
        }
    }
}

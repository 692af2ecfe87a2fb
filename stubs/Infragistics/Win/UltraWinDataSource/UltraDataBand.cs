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

        private readonly UltraDataBandsCollection _childBands = new UltraDataBandsCollection();

        public UltraDataBand()
        {
        }

        public UltraDataBand(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        /// <summary>
        /// The bands of the child rows of this band's rows.
        /// </summary>
        public UltraDataBandsCollection ChildBands
        {
            get { return _childBands; }
        }
}
}

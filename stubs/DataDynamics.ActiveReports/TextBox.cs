// Stand-in for the ActiveReports TextBox control: shows its bound field's value, or the page
// number when its SummaryType is PageCount.
namespace DataDynamics.ActiveReports
{
    public class TextBox : ARControl
    {
        private string _text = string.Empty;
        private string _dataField = string.Empty;
        private string _summaryType = string.Empty;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string DataField
        {
            get { return _dataField; }
            set { _dataField = value ?? string.Empty; }
        }

        public string SummaryType
        {
            get { return _summaryType; }
            set { _summaryType = value ?? string.Empty; }
        }

        internal override string GetText()
        {
            return _text;
        }
    }
}

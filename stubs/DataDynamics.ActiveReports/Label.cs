// Stand-in for the ActiveReports Label control: a fixed caption.
namespace DataDynamics.ActiveReports
{
    public class Label : ARControl
    {
        private string _text = string.Empty;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        internal override string GetText()
        {
            return _text;
        }
    }
}

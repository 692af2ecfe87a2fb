// Stand-in for the ActiveReports base report control: name, visibility, position and size.
using System.Drawing;
using System.Xml;

namespace DataDynamics.ActiveReports
{
    public abstract class ARControl
    {
        private string _name = string.Empty;
        private bool _visible = true;
        private SizeF _size;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public SizeF Size
        {
            get { return _size; }
            set { _size = value; }
        }

        internal virtual string GetText()
        {
            return null;
        }

        internal static ARControl Create(XmlElement element)
        {
            ARControl control;
            switch (element.GetAttribute("Type"))
            {
                case "Label":
                    control = new Label();
                    ((Label)control).Text = element.GetAttribute("Text");
                    break;
                case "TextBox":
                    TextBox textBox = new TextBox();
                    textBox.Text = element.GetAttribute("Text");
                    textBox.DataField = element.GetAttribute("DataField");
                    textBox.SummaryType = element.GetAttribute("SummaryType");
                    control = textBox;
                    break;
                default:
                    control = new Line();
                    break;
            }
            control.Name = element.GetAttribute("Name");
            control.Visible = element.GetAttribute("Visible") != "False";
            return control;
        }
    }
}

// Stand-in for an ActiveReports report section: its controls, colours and Format/BeforePrint
// events. Render raises the events and returns the text of its visible controls as one line.
using System;
using System.Drawing;
using System.Text;

namespace DataDynamics.ActiveReports
{
    public abstract class Section
    {
        private readonly ControlCollection _controls = new ControlCollection();
        private string _name = string.Empty;
        private string _dataField = string.Empty;
        private bool _visible = true;
        private float _height;
        private Color _backColor = Color.Transparent;

        public event EventHandler Format;
        public event EventHandler BeforePrint;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string DataField
        {
            get { return _dataField; }
            set { _dataField = value ?? string.Empty; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        public ControlCollection Controls
        {
            get { return _controls; }
        }

        internal static Section Create(string type)
        {
            switch (type)
            {
                case "ReportHeader": return new ReportHeader();
                case "PageHeader": return new PageHeader();
                case "GroupHeader": return new GroupHeader();
                case "Detail": return new Detail();
                case "GroupFooter": return new GroupFooter();
                case "PageFooter": return new PageFooter();
                case "ReportFooter": return new ReportFooter();
            }
            throw new ArgumentException("Unknown section type: " + type);
        }

        internal string Render(FieldCollection fields, int pageNumber)
        {
            foreach (ARControl control in _controls)
            {
                TextBox textBox = control as TextBox;
                if (textBox != null && textBox.DataField.Length > 0 && fields.Contains(textBox.DataField))
                {
                    object value = fields[textBox.DataField].Value;
                    textBox.Text = value == null || value == DBNull.Value ? string.Empty : value.ToString();
                }
                if (textBox != null && textBox.SummaryType == "PageCount")
                {
                    textBox.Text = pageNumber.ToString();
                }
            }
            if (Format != null)
            {
                Format(this, EventArgs.Empty);
            }
            if (BeforePrint != null)
            {
                BeforePrint(this, EventArgs.Empty);
            }
            StringBuilder line = new StringBuilder();
            if (_visible)
            {
                foreach (ARControl control in _controls)
                {
                    string text = control.Visible ? control.GetText() : null;
                    if (!string.IsNullOrEmpty(text))
                    {
                        if (line.Length > 0)
                        {
                            line.Append("  ");
                        }
                        line.Append(text);
                    }
                }
            }
            return line.ToString();
        }
    }
}

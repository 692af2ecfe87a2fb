// Stand-in for the ActiveReports report engine: loads a section layout (.rpx) from an embedded
// resource and, on Run, raises the report's data and section events over its rows, writing the
// text of each shown section into a Document of pages. It draws nothing.
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    public class ActiveReport : System.ComponentModel.Component
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            public bool EOF;
        }

        private const int LinesPerPage = 50;
        private readonly SectionCollection _sections = new SectionCollection();
        private readonly FieldCollection _fields = new FieldCollection();
        private readonly Document.Document _document = new Document.Document();
        private Document.Page _page;

        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public SectionCollection Sections
        {
            get { return _sections; }
        }

        public FieldCollection Fields
        {
            get { return _fields; }
        }

        public Document.Document Document
        {
            get { return _document; }
        }

        /// <summary>
        /// Reads the sections and their controls from the layout embedded in type's assembly.
        /// </summary>
        public void LoadLayout(Type type, string resourceName)
        {
            using (Stream stream = type.Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new ArgumentException("Layout resource not found: " + resourceName);
                }
                XmlDocument layout = new XmlDocument();
                layout.Load(stream);
                _sections.Clear();
                foreach (XmlElement sectionElement in layout.DocumentElement.SelectNodes("//Section"))
                {
                    Section section = Section.Create(sectionElement.GetAttribute("Type"));
                    section.Name = sectionElement.GetAttribute("Name");
                    section.DataField = sectionElement.GetAttribute("DataField");
                    if (sectionElement.HasAttribute("Height"))
                    {
                        section.Height = float.Parse(sectionElement.GetAttribute("Height"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    foreach (XmlElement controlElement in sectionElement.SelectNodes("Control"))
                    {
                        section.Controls.Add(ARControl.Create(controlElement));
                    }
                    _sections.Add(section);
                }
            }
        }

        /// <summary>
        /// Raises DataInitialize, then FetchData until EOF; each row formats the group headers
        /// whose DataField value changed and the detail. Pages hold LinesPerPage lines of text.
        /// </summary>
        public void Run()
        {
            _document.Pages.Clear();
            _page = null;
            if (DataInitialize != null)
            {
                DataInitialize(this, EventArgs.Empty);
            }
            Print(typeof(ReportHeader));
            Dictionary<Section, object> lastValues = new Dictionary<Section, object>();
            while (true)
            {
                FetchEventArgs eArgs = new FetchEventArgs();
                eArgs.EOF = true;
                if (FetchData != null)
                {
                    eArgs.EOF = false;
                    FetchData(this, eArgs);
                }
                if (eArgs.EOF)
                {
                    break;
                }
                bool outerChanged = false;
                foreach (Section section in _sections)
                {
                    if (section is GroupHeader)
                    {
                        object value = section.DataField.Length > 0 && _fields.Contains(section.DataField) ? _fields[section.DataField].Value : null;
                        object last;
                        if (outerChanged || !lastValues.TryGetValue(section, out last) || !Equals(last, value))
                        {
                            outerChanged = true;
                            lastValues[section] = value;
                            Print(section);
                        }
                    }
                }
                Print(typeof(Detail));
            }
            Print(typeof(ReportFooter));
            EndPage();
            _document.OnPagesChanged();
        }

        private void Print(Type sectionType)
        {
            foreach (Section section in _sections)
            {
                if (section.GetType() == sectionType)
                {
                    Print(section);
                }
            }
        }

        private void Print(Section section)
        {
            if (_page == null)
            {
                _page = new Document.Page();
                _document.Pages.Add(_page);
                Print(typeof(PageHeader));
            }
            string line = section.Render(_fields, _document.Pages.Count);
            if (line.Length > 0)
            {
                _page.Lines.Add(line);
            }
            if (_page.Lines.Count >= LinesPerPage && !(section is PageHeader) && !(section is PageFooter))
            {
                EndPage();
            }
        }

        private void EndPage()
        {
            if (_page == null)
            {
                return;
            }
            foreach (Section section in _sections)
            {
                if (section is PageFooter)
                {
                    string line = section.Render(_fields, _document.Pages.Count);
                    if (line.Length > 0)
                    {
                        _page.Lines.Add(line);
                    }
                }
            }
            _page = null;
        }
    }
}

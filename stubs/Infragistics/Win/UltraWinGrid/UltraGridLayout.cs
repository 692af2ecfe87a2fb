// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridLayout: the grid's layout settings, which can be
// saved to and loaded from an XML file together with the column widths.
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly UltraGrid _grid;
        private readonly UltraGridOverride _override;
        private readonly GroupByBox _groupByBox = new GroupByBox();
        private AutoFitStyle _autoFitStyle;
        private BandsCollection _bands;
        private Appearance _appearance = new Appearance();

        internal UltraGridLayout(UltraGrid grid)
        {
            _grid = grid;
            _override = new UltraGridOverride(grid);
        }

        public UltraGridOverride Override
        {
            get { return _override; }
        }

        public GroupByBox GroupByBox
        {
            get { return _groupByBox; }
        }

        public ViewStyleBand ViewStyleBand { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = value; }
        }

        public BandsCollection Bands
        {
            get { return _bands ?? (_bands = new BandsCollection(_grid)); }
        }

        /// <summary>
        /// The bands as the designer stores them; the same collection as Bands.
        /// </summary>
        public BandsCollection BandsSerializer
        {
            get { return Bands; }
        }

        /// <summary>
        /// ExtendLastColumn lets the last column fill the rest of the width, ResizeAllColumns
        /// shares the width among all columns.
        /// </summary>
        public AutoFitStyle AutoFitStyle
        {
            get { return _autoFitStyle; }
            set
            {
                _autoFitStyle = value;
                _grid.AutoSizeColumnsMode = value == AutoFitStyle.ResizeAllColumns
                    ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                _grid.ApplyAutoFit();
            }
        }

        /// <summary>
        /// The whole grid area: ElementFromPoint gives the element under a point, whose context is
        /// the UltraGridCell there (or none).
        /// </summary>
        public UIElement UIElement
        {
            get { return new UIElement(_grid.CellFromPoint, _grid); }
        }

        public void SaveAsXml(string fileName)
        {
            new XElement("Layout",
                new XAttribute("AutoFitStyle", AutoFitStyle),
                new XAttribute("ViewStyleBand", ViewStyleBand),
                new XAttribute("GroupByBoxHidden", GroupByBox.Hidden),
                new XAttribute("CellClickAction", Override.CellClickAction),
                new XAttribute("HeaderClickAction", Override.HeaderClickAction),
                new XAttribute("SelectTypeRow", Override.SelectTypeRow),
                new XAttribute("AllowUpdate", Override.AllowUpdate),
                new XAttribute("AllowDelete", Override.AllowDelete),
                new XAttribute("AllowRowFiltering", Override.AllowRowFiltering),
                new XAttribute("RowSelectors", Override.RowSelectors),
                new XAttribute("RowSelectorHeaderStyle", Override.RowSelectorHeaderStyle),
                _grid.Columns.Cast<DataGridViewColumn>().Select(c =>
                    new XElement("Column", new XAttribute("Index", c.Index), new XAttribute("Width", c.Width))))
                .Save(fileName);
        }

        public void LoadFromXml(string fileName)
        {
            XElement layout = XElement.Load(fileName);
            ViewStyleBand = Parse<ViewStyleBand>(layout, "ViewStyleBand");
            GroupByBox.Hidden = (bool)layout.Attribute("GroupByBoxHidden");
            Override.CellClickAction = Parse<CellClickAction>(layout, "CellClickAction");
            Override.HeaderClickAction = Parse<HeaderClickAction>(layout, "HeaderClickAction");
            Override.SelectTypeRow = Parse<SelectType>(layout, "SelectTypeRow");
            Override.AllowUpdate = Parse<DefaultableBoolean>(layout, "AllowUpdate");
            Override.AllowDelete = Parse<DefaultableBoolean>(layout, "AllowDelete");
            Override.AllowRowFiltering = Parse<DefaultableBoolean>(layout, "AllowRowFiltering");
            Override.RowSelectors = Parse<DefaultableBoolean>(layout, "RowSelectors");
            Override.RowSelectorHeaderStyle = Parse<RowSelectorHeaderStyle>(layout, "RowSelectorHeaderStyle");
            foreach (XElement column in layout.Elements("Column"))
            {
                int index = (int)column.Attribute("Index");
                if (index < _grid.Columns.Count)
                {
                    _grid.Columns[index].Width = (int)column.Attribute("Width");
                }
            }
            AutoFitStyle = Parse<AutoFitStyle>(layout, "AutoFitStyle");
        }

        private static T Parse<T>(XElement layout, string name)
        {
            return (T)Enum.Parse(typeof(T), (string)layout.Attribute(name));
        }
            public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public DefaultableBoolean ColumnChooserEnabled { get; set; }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public ScrollBounds ScrollBounds { get; set; }

        public ViewStyle ViewStyle { get; set; }

        private readonly EmptyRowSettings _emptyRowSettings = new EmptyRowSettings();

        public EmptyRowSettings EmptyRowSettings
        {
            get { return _emptyRowSettings; }
        }
}
}

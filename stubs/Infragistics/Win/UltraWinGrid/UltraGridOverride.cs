// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridOverride: the grid's row and cell behaviour.
// AllowUpdate, AllowDelete, SelectTypeRow and RowSelectors are applied to the grid; the others are
// kept as set.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        private readonly UltraGrid _grid;
        private DefaultableBoolean _allowUpdate;
        private DefaultableBoolean _allowDelete;
        private SelectType _selectTypeRow;
        private DefaultableBoolean _rowSelectors;

        internal UltraGridOverride(UltraGrid grid)
        {
            _grid = grid;
        }

        public CellClickAction CellClickAction { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public DefaultableBoolean AllowRowFiltering { get; set; }

        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }

        public AllowAddNew AllowAddNew { get; set; }

        public RowSizing RowSizing { get; set; }

        public SelectType SelectTypeCell { get; set; }

        public SelectType SelectTypeCol { get; set; }

        public GroupByRowInitialExpansionState GroupByRowInitialExpansionState { get; set; }

        public Appearance CellAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public Appearance RowAlternateAppearance { get; set; }

        public DefaultableBoolean AllowUpdate
        {
            get { return _allowUpdate; }
            set
            {
                _allowUpdate = value;
                _grid.ReadOnly = value == DefaultableBoolean.False;
            }
        }

        public DefaultableBoolean AllowDelete
        {
            get { return _allowDelete; }
            set
            {
                _allowDelete = value;
                _grid.AllowUserToDeleteRows = value != DefaultableBoolean.False;
            }
        }

        public SelectType SelectTypeRow
        {
            get { return _selectTypeRow; }
            set
            {
                _selectTypeRow = value;
                _grid.MultiSelect = value != SelectType.Single && value != SelectType.SingleAutoDrag && value != SelectType.None;
            }
        }

        public DefaultableBoolean RowSelectors
        {
            get { return _rowSelectors; }
            set
            {
                _rowSelectors = value;
                _grid.RowHeadersVisible = value != DefaultableBoolean.False;
            }
        }
            public Appearance ActiveCellAppearance { get; set; }

        public Appearance ActiveRowAppearance { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public int CellPadding { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public HeaderStyle RowSelectorStyle { get; set; }

        public AllowColMoving AllowColMoving { get; set; }
}
}

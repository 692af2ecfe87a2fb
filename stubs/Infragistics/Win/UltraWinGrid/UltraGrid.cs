// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a data grid view bound to an UltraDataSource.
// It shows the rows of the top band (one text column per value) and keeps grid rows, the active row
// and the selected rows for every band.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        private readonly UltraGridLayout _layout;
        private readonly Selected _selected;
        private readonly Dictionary<UltraDataRow, UltraGridRow> _gridRows = new Dictionary<UltraDataRow, UltraGridRow>();
        private readonly List<UltraGridRow> _shown = new List<UltraGridRow>();    // by displayed row index
        private object _boundObject;
        private UltraDataSource _dataSource;
        private UltraGridRow _activeRow;
        private readonly Dictionary<UltraGridRow, object> _boundItems = new Dictionary<UltraGridRow, object>();
        private bool _syncing;

        public UltraGrid()
        {
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AllowUserToAddRows = false;
            _layout = new UltraGridLayout(this);
            _selected = new Selected(new SelectedRowsCollection(this));
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        public event BandEventHandler AfterSortChange;

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event System.EventHandler AfterRowActivate;

        /// <summary>
        /// An UltraDataSource is shown by the grid itself; any other source is bound the usual way.
        /// </summary>
        public new object DataSource
        {
            get { return _boundObject; }
            set
            {
                if (_dataSource != null)
                {
                    _dataSource.RowAdded -= OnRowAdded;
                    _dataSource.RowsCleared -= OnRowsCleared;
                    _dataSource.CellChanged -= OnCellChanged;
                    _dataSource.RowRemoved -= OnRowRemoved;
                }
                _boundObject = value;
                _dataSource = value as UltraDataSource;
                base.Rows.Clear();
                _shown.Clear();
                _gridRows.Clear();
                _selected.Rows.List.Clear();
                _activeRow = null;
                if (_dataSource != null)
                {
                    base.DataSource = null;
                    _dataSource.RowAdded += OnRowAdded;
                    _dataSource.RowsCleared += OnRowsCleared;
                    _dataSource.CellChanged += OnCellChanged;
                    _dataSource.RowRemoved += OnRowRemoved;
                    foreach (UltraDataRow row in _dataSource.Rows)
                    {
                        ShowRow(row);
                    }
                }
                else
                {
                    base.DataSource = value;
                }
                AddBands(value as System.Data.DataSet);
                OnInitializeLayout(new InitializeLayoutEventArgs(_layout));
            }
        }

        public new RowsCollection Rows
        {
            get { return new RowsCollection(this, _dataSource == null ? null : _dataSource.Rows); }
        }

        public Selected Selected
        {
            get { return _selected; }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return _layout; }
        }

        /// <summary>
        /// The row with the focus; setting it moves the current cell there when the row is shown.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get { return _activeRow; }
            set
            {
                _activeRow = value;
                int index = _shown.IndexOf(value);
                if (value == null)
                {
                    CurrentCell = null;
                }
                else if (index >= 0 && ColumnCount > 0 && IsHandleCreated)
                {
                    CurrentCell = base.Rows[index].Cells[0];
                }
            }
        }

        internal void OnAfterSortChange(BandEventArgs e)
        {
            if (AfterSortChange != null)
            {
                AfterSortChange(this, e);
            }
        }

        /// <summary>
        /// A grid bound to any other source activates a row of the values the entered row shows.
        /// </summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            base.OnRowEnter(e);
            if (_dataSource == null && e.RowIndex >= 0 && e.RowIndex < base.Rows.Count)
            {
                DataGridViewRow row = base.Rows[e.RowIndex];
                object[] values = new object[row.Cells.Count];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = row.Cells[i].Value;
                }
                _activeRow = new UltraGridRow(this, new UltraDataRow(null, values));
                _boundItems.Clear();
                _boundItems.Add(_activeRow, row.DataBoundItem);
            }
            if (AfterRowActivate != null)
            {
                AfterRowActivate(this, System.EventArgs.Empty);
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && DoubleClickRow != null)
            {
                DoubleClickRow(this, new DoubleClickRowEventArgs(ActiveRow));
            }
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (InitializeLayout != null)
            {
                InitializeLayout(this, e);
            }
        }

        internal UltraGridRow GetRow(UltraDataRow dataRow)
        {
            UltraGridRow row;
            if (!_gridRows.TryGetValue(dataRow, out row))
            {
                row = new UltraGridRow(this, dataRow);
                _gridRows.Add(dataRow, row);
            }
            return row;
        }

        internal void ShowSelected(UltraGridRow row, bool selected)
        {
            int index = _shown.IndexOf(row);
            if (index >= 0)
            {
                _syncing = true;
                base.Rows[index].Selected = selected;
                _syncing = false;
            }
        }

        internal object CellFromPoint(Point point)
        {
            HitTestInfo hit = HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0 && hit.RowIndex < _shown.Count && hit.ColumnIndex >= 0)
            {
                return _shown[hit.RowIndex].Cells[hit.ColumnIndex];
            }
            return null;
        }

        internal void ApplyAutoFit()
        {
            foreach (DataGridViewColumn column in Columns)
            {
                column.AutoSizeMode = (_layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && column.Index == ColumnCount - 1)
                    ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
            }
        }

        private void OnRowsCleared(UltraDataRowsCollection rows)
        {
            if (rows == _dataSource.Rows)
            {
                base.Rows.Clear();
                _shown.Clear();
                _gridRows.Clear();
                _selected.Rows.List.Clear();
                _activeRow = null;
            }
        }

        private void OnRowAdded(UltraDataRowsCollection rows, UltraDataRow row)
        {
            if (rows == _dataSource.Rows)
            {
                ShowRow(row);
            }
        }

        private void ShowRow(UltraDataRow dataRow)
        {
            if (ColumnCount < dataRow.Values.Length)
            {
                while (ColumnCount < dataRow.Values.Length)
                {
                    Columns.Add("Column" + ColumnCount, string.Empty);
                }
                ApplyAutoFit();
            }
            _shown.Add(GetRow(dataRow));
            base.Rows.Add(dataRow.Values);
        }

        protected override void OnCurrentCellChanged(System.EventArgs e)
        {
            if (CurrentCell != null && CurrentCell.RowIndex < _shown.Count)
            {
                _activeRow = _shown[CurrentCell.RowIndex];
            }
            base.OnCurrentCellChanged(e);
        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            if (!_syncing)
            {
                _selected.Rows.List.Clear();
                foreach (DataGridViewRow row in SelectedRows)
                {
                    if (row.Index < _shown.Count)
                    {
                        _selected.Rows.List.Add(_shown[row.Index]);
                    }
                }
            }
            base.OnSelectionChanged(e);
        }
    

        internal int IndexOfShown(UltraGridRow row)
        {
            object item;
            if (row != null && _boundItems.TryGetValue(row, out item))
            {
                foreach (DataGridViewRow shown in base.Rows)
                {
                    if (shown.DataBoundItem == item)
                    {
                        return shown.Index;
                    }
                }
            }
            return _shown.IndexOf(row);
        }
        public ImageList ImageList { get; set; }

        public IUIElementDrawFilter DrawFilter { get; set; }

        public event AfterSelectChangeEventHandler AfterSelectChange;

        /// <summary>
        /// Raises AfterSelectChange after the user changed the selected rows.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RaiseAfterSelectChange();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            RaiseAfterSelectChange();
        }

        private void RaiseAfterSelectChange()
        {
            if (AfterSelectChange != null)
            {
                AfterSelectChange(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            }
        }

        /// <summary>
        /// Raised for a row the user adds in the grid; rows added to the data source do not raise it.
        /// </summary>
        public event RowEventHandler AfterRowInsert;

        public event System.EventHandler AfterRowsDeleted;

        private void OnCellChanged(UltraDataRow row, int column)
        {
            int index = _shown.IndexOf(GetRow(row));
            if (index >= 0 && column < ColumnCount)
            {
                _syncing = true;
                base.Rows[index].Cells[column].Value = row.Values[column];
                _syncing = false;
            }
        }

        private void OnRowRemoved(UltraDataRow row)
        {
            UltraGridRow gridRow = GetRow(row);
            int index = _shown.IndexOf(gridRow);
            if (index >= 0)
            {
                _shown.RemoveAt(index);
                base.Rows.RemoveAt(index);
            }
            _gridRows.Remove(row);
            _selected.Rows.List.Remove(gridRow);
            if (_activeRow == gridRow)
            {
                _activeRow = null;
            }
        }

        internal void OnAfterRowsDeleted()
        {
            if (AfterRowsDeleted != null)
            {
                AfterRowsDeleted(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// A value the user edits goes back into the data row, as the type the row held there.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (!_syncing && e.RowIndex >= 0 && e.RowIndex < _shown.Count)
            {
                object[] values = ((UltraDataRow)_shown[e.RowIndex].ListObject).Values;
                if (e.ColumnIndex < values.Length)
                {
                    object value = base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    values[e.ColumnIndex] = values[e.ColumnIndex] == null || value == null ? value : System.Convert.ChangeType(value, values[e.ColumnIndex].GetType());
                    OnUserCellUpdate(e.RowIndex, e.ColumnIndex);
                }
            }
        }

        /// <summary>
        /// The grid's state: Row while a row is active.
        /// </summary>
        public UltraGridState CurrentState
        {
            get { return ActiveRow != null ? UltraGridState.Row : UltraGridState.None; }
        }

        public event CellEventHandler CellChange;

        public event CellEventHandler AfterCellUpdate;

        public event RowEventHandler AfterRowUpdate;

        /// <summary>
        /// A cell the user edited: CellChange, then AfterCellUpdate once the value is in the data row.
        /// </summary>
        private void OnUserCellUpdate(int rowIndex, int columnIndex)
        {
            UltraGridCell cell = _shown[rowIndex].Cells[columnIndex];
            if (CellChange != null)
            {
                CellChange(this, new CellEventArgs(cell));
            }
            if (AfterCellUpdate != null)
            {
                AfterCellUpdate(this, new CellEventArgs(cell));
            }
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (AfterRowUpdate != null && e.RowIndex >= 0 && e.RowIndex < _shown.Count)
            {
                AfterRowUpdate(this, new RowEventArgs(_shown[e.RowIndex]));
            }
        }

        /// <summary>
        /// A DataSet gives a band for its first table and one for each table below it through a
        /// relation, with a column per table column, when the layout has no bands yet. The grid
        /// shows the first table's rows.
        /// </summary>
        private void AddBands(System.Data.DataSet dataSet)
        {
            if (dataSet == null || dataSet.Tables.Count == 0 || _layout.Bands.Count > 0)
            {
                return;
            }
            base.DataMember = dataSet.Tables[0].TableName;
            AddBand(dataSet.Tables[0], dataSet.Tables[0].TableName, -1);
        }

        private void AddBand(System.Data.DataTable table, string key, int parentColumnIndex)
        {
            UltraGridBand band = new UltraGridBand(key, parentColumnIndex);
            foreach (System.Data.DataColumn column in table.Columns)
            {
                band.Columns.AddRange(new object[] { new UltraGridColumn(column.ColumnName) });
            }
            _layout.Bands.Add(band);
            foreach (System.Data.DataRelation relation in table.ChildRelations)
            {
                AddBand(relation.ChildTable, relation.RelationName, 0);
            }
        }

        /// <summary>
        /// The item (a DataRowView for a DataSet or table) that a row of a grid bound to any other
        /// source shows; null for rows of an UltraDataSource.
        /// </summary>
        internal object BoundItem(UltraGridRow row)
        {
            object item;
            return _boundItems.TryGetValue(row, out item) ? item : null;
        }
}
}

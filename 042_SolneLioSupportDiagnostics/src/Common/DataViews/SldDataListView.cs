using System;
using System.Collections;
using System.Windows.Forms;

using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Lists the items of a collection (text from the item's SldTreeText property) and shows the
    /// selected item in a property grid.
    /// </summary>
    public class SldDataListView : SldDataViewBase
    {
        protected ListView _ListView;
        protected PropertyGrid _PropertyGrid;

        public SldDataListView()
        {
            SplitContainer split    = new SplitContainer();
            split.Dock              = DockStyle.Fill;
            _ListView               = new ListView();
            _ListView.Dock          = DockStyle.Fill;
            _ListView.View          = View.Details;
            _ListView.FullRowSelect = true;
            _ListView.HideSelection = false;
            _ListView.Columns.Add( "Name", 300 );
            _ListView.SelectedIndexChanged += new EventHandler( OnListViewSelectedIndexChanged );
            _PropertyGrid           = new PropertyGrid();
            _PropertyGrid.Dock      = DockStyle.Fill;
            _PropertyGrid.ToolbarVisible = false;
            split.Panel1.Controls.Add( _ListView );
            split.Panel2.Controls.Add( _PropertyGrid );
            this.Controls.Add( split );
        }

        protected override void OnDataChanged( EventArgs e )
        {
            base.OnDataChanged( e );
            _ListView.Items.Clear();
            _PropertyGrid.SelectedObject = null;
            IEnumerable items = this.Data as IEnumerable;
            if ( items == null ) return;
            foreach ( object item in items )
            {
                ListViewItem lvi    = new ListViewItem( GetListItemText( item ) );
                lvi.Tag             = item;
                _ListView.Items.Add( lvi );
            }
            if ( _ListView.Items.Count > 0 ) _ListView.Items[0].Selected = true;
        }

        protected virtual string GetListItemText( object item )
        {
            return GetItemText( item );
        }

        /// <summary>
        /// The value of the property that the item's SldTreeText attribute names, else its ToString.
        /// </summary>
        public static string GetItemText( object item )
        {
            if ( item == null ) return string.Empty;
            object[] attrs = item.GetType().GetCustomAttributes( typeof( SldTreeTextAttribute ), true );
            if ( attrs.Length > 0 )
            {
                object value = item.GetType().GetProperty( ( (SldTreeTextAttribute)attrs[0] ).PropertyName ).GetValue( item, null );
                return Convert.ToString( value );
            }
            return item.ToString();
        }

        private void OnListViewSelectedIndexChanged( object sender, EventArgs e )
        {
            if ( _ListView.SelectedItems.Count == 0 ) return;
            _PropertyGrid.SelectedObject = _ListView.SelectedItems[0].Tag;
        }
    }
}

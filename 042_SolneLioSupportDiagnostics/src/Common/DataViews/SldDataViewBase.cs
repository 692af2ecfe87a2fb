using System;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Base of every data view: the analyzer sets Data to the value of the selected tree node, and
    /// the view fills itself in OnDataChanged.
    /// </summary>
    public class SldDataViewBase : UserControl
    {
        private object _Data;

        public SldDataViewBase()
        {
            this.Dock = DockStyle.Fill;
        }

        public object Data
        {
            get { return _Data; }
            set
            {
                _Data = value;
                OnDataChanged( EventArgs.Empty );
            }
        }

        /// <summary>
        /// Raised after Data is set; derived views override it to show the new data.
        /// </summary>
        public event EventHandler DataChanged;

        protected virtual void OnDataChanged( EventArgs e )
        {
            if ( DataChanged != null ) DataChanged( this, e );
        }
    }
}

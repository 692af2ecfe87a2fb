using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Shows the raw text of a file read-only.
    /// </summary>
    public class SldRawFileView : SldDataViewBase
    {
        private TextBox _TextBoxContent;

        public SldRawFileView()
        {
            _TextBoxContent             = new TextBox();
            _TextBoxContent.Dock        = DockStyle.Fill;
            _TextBoxContent.Multiline   = true;
            _TextBoxContent.ReadOnly    = true;
            _TextBoxContent.WordWrap    = false;
            _TextBoxContent.ScrollBars  = ScrollBars.Both;
            _TextBoxContent.Font        = new Font( FontFamily.GenericMonospace, 9F );
            this.Controls.Add( _TextBoxContent );
        }

        protected override void OnDataChanged( EventArgs e )
        {
            base.OnDataChanged( e );
            _TextBoxContent.Text = Convert.ToString( this.Data );
        }
    }
}

/*
 * Shows one AadAsmXml object two ways: its properties in a grid on the first tab and its Raw text
 * on the second, both reset whenever Data changes.
 */
using System;
using System.Windows.Forms;
using SolneLio.Support.Diagnostics.Common.DataViews;


namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    public partial class AadAsmConfigFileDataView : SldDataViewBase
    {
        public AadAsmConfigFileDataView()
        {
            InitializeComponent();
        }

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            AadAsmXml aadAsmXml = (AadAsmXml)this.Data;
            this._PropertyGrid.SelectedObject = aadAsmXml;
            this._TextBoxContent.Text = aadAsmXml.Raw;
        }
    }
}

using System;
using System.Windows.Forms;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Base of the views that show an object in a property grid on one tab and more of it (raw
    /// text, a list) on a second tab.
    /// </summary>
    public class AadGridDataView : SldDataViewBase
    {
        protected TabControl _TabControl;
        protected PropertyGrid _PropertyGrid;
        protected TabPage _TabPageDetails;

        public AadGridDataView(string detailsTitle)
        {
            TabControl tabControl = this._TabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            TabPage tabPageProperties = new TabPage("Properties");
            this._PropertyGrid = new PropertyGrid();
            this._PropertyGrid.Dock = DockStyle.Fill;
            tabPageProperties.Controls.Add(this._PropertyGrid);
            this._TabPageDetails = new TabPage(detailsTitle);
            tabControl.TabPages.Add(tabPageProperties);
            tabControl.TabPages.Add(this._TabPageDetails);
            this.Controls.Add(tabControl);
        }

        /// <summary>
        /// Adds a read-only text box to the details tab.
        /// </summary>
        protected TextBox AddTextBox()
        {
            TextBox textBox = new TextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            this._TabPageDetails.Controls.Add(textBox);
            return textBox;
        }
    }
}

/*
 * Keeps the form's tab pages in step with Shell's open tabs, and each page's Tag holds the
 * matching Shell tab's Guid. Shell raises events for title, status text, opened files and closed
 * tabs, and the form's handlers update its controls from Shell's state. Toolbar clicks and tab
 * selection changes go back to Shell as calls. The constructor creates the handle before
 * subscribing and initializing, so Invoke can run during startup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    public partial class SldMainWindow : Form
    {
        public SldMainWindow()
        {
            InitializeComponent();
            // Invoke needs a window handle, so it is created before Shell starts and can raise
            // title or status events.
            CreateHandle();
            SetShellEvents();
            Shell.Initialize();
            // Element 0 is the program path, so only the first real argument is opened.
            if ( Environment.GetCommandLineArgs().Length > 1 )
            {
                string[] args = Environment.GetCommandLineArgs();
                Shell.Open( args[1] );
            }
        }

        private void SetShellEvents()
        {
            Shell.WindowTitleChanged    +=new EventHandler( OnWindowTitleChanged );
            Shell.StatusBarTextChanged  +=new EventHandler( OnStatusBarTextChanged );
            Shell.FileOpened            +=new EventHandler( OnFileOpened );
            Shell.ActiveTabClosed       +=new EventHandler( OnActiveTabClosed );
        }

        private void OnActiveTabClosed( object sender, EventArgs e )
        {
            // This assumes the selected page is Shell's active tab, which
            // OnTabControlSelectedIndexChanged keeps in step. Removing a page does not always
            // raise SelectedIndexChanged, so the page selected now is passed to Shell here. Mono's
            // TabControl does not show a page that moves into the removed page's index, so the
            // neighbouring page is selected before the closed one is removed.
            TabPage closed  = _TabControl.SelectedTab;
            int index       = _TabControl.SelectedIndex;
            if ( _TabControl.TabCount > 1 )
            {
                // Picks the next page, or the previous page if the closed one is last. With three
                // pages, closing index 2 selects 1 and closing index 0 selects 1. With one page,
                // nothing is selected after removal, and the call below does nothing.
                _TabControl.SelectedIndex = index + 1 < _TabControl.TabCount ? index + 1 : index - 1;
            }
            _TabControl.TabPages.Remove( closed );
            OnTabControlSelectedIndexChanged( this, EventArgs.Empty );
            if ( Shell.Tabs.Count == 0 )
            {
                _ToolStripButtonClose.Enabled   = false;
                this.Text                       = Application.ProductName;
            }
        }

        private void OnFileOpened( object sender, EventArgs e )
        {
            TabPage page        = new TabPage( Shell.ActiveTab.Text );
            // OnTabControlSelectedIndexChanged casts this Tag back to a Guid.
            page.Tag            = Shell.ActiveTab.ID;

            _TabControl.TabPages.Add( page );
            // The new page is Shell's active tab, so it is selected to keep the two in step.
            _TabControl.SelectedTab = page;


            SldDataViewPanel panel  = new SldDataViewPanel( Shell.ActiveTab );
            panel.Dock              = DockStyle.Fill;
            page.Controls.Add( panel );
            // The panel is attached to the page before it starts loading.
            panel.LoadAsync();

            // Stays enabled until OnActiveTabClosed finds Shell has no tabs left.
            _ToolStripButtonClose.Enabled = true;
        }

        private void OnStatusBarTextChanged( object sender, EventArgs e )
        {
            Action<EventArgs> act   = delegate( EventArgs o )
            {
                _ToolStripStatusLabel.Text = Shell.StatusBarText;
            };

            // Invoke runs the update on the UI thread and waits for it, so Shell may raise this
            // event from another thread.
            Invoke( act, e );
        }

        private void OnWindowTitleChanged( object sender, EventArgs e )
        {
            Action<EventArgs> act   = delegate( EventArgs o )
            {
                this.Text = string.Format( "{0} - {1}", Application.ProductName, Shell.WindowTitle );
            };
            Invoke( act, e );
        }

        private void OnToolStripButtonOpenClick( object sender, EventArgs e )
        {
            OpenFileDialog opf  = new OpenFileDialog();
            opf.Filter          = "SolneLio Diagnostic File|*.sldiag";

            if ( opf.ShowDialog( this ) == DialogResult.OK )
            {
                Shell.Open( opf.FileName );
            }
        }

        private void OnTabControlSelectedIndexChanged( object sender, EventArgs e )
        {
            if ( _TabControl.SelectedTab != null )
            {
                // Only pages made in OnFileOpened are expected, since any other Tag would fail
                // this cast.
                Guid id = (Guid)_TabControl.SelectedTab.Tag;
                Shell.ActivateTab( id );
            }
        }

        private void OnToolStripButtonCloseClick( object sender, EventArgs e )
        {
            Shell.Close();
        }

        private void OnToolStripButtonShowHideLeftPanelClick( object sender, EventArgs e )
        {
            // Only Shell's flag is flipped here, and no control on this form is changed.
            Shell.ShowLeftTree = !Shell.ShowLeftTree;
        }
    }
}

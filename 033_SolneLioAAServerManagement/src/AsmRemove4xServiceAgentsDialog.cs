/*
 * Lets the user pick a domain, list its domain controllers, check some of them, and remove the 4.x
 * agent from each checked one. Control moves in a fixed order. The select-domain action fills the
 * domain text box. The find action reads that text just before it runs, then refills the list from
 * its DomainControllers. The Remove button runs one AsmRemove4xAgentAction per checked item.
 * Button enablement follows the list and text box state: Find needs non-empty text, and Remove
 * needs at least one checked item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SolneLio.AA.Server.Management.Core;

using Infragistics.Win.UltraWinListView;

namespace SolneLio.AA.ServerManagement
{
	public partial class AsmRemove4xServiceAgentsDialog : Form
	{
        #region Constructors

        public AsmRemove4xServiceAgentsDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Asm Actions

        private void OnAsmSelectDomainActionExecuted( object sender, AsmActionEventArgs e )
        {
            // A null or empty selection leaves the text box and the Find button as they were.
            if( !String.IsNullOrEmpty( _AsmSelectDomainAction.SelectedDomain ) )
            {
                _TextBoxDomainName.Text = _AsmSelectDomainAction.SelectedDomain;

                // Setting Text above already raises TextChanged, which also enables Find for
                // non-empty text.
                _ButtonFindDCs.Enabled = true;
            }
        }

        private void OnAsmFind4xDCAgentsActionExecuting( object sender, CancelEventArgs e )
        {
            // Copied on every run, so the find always uses the current text, including text the
            // user typed by hand.
            _AsmFind4xDCAgentsAction.DomainName = _TextBoxDomainName.Text;
        }

        private void onAsmFind4xDCAgentsActionExecuted( object sender, AsmActionEventArgs e )
        {
            // Each find replaces the list instead of appending to it. Checks from an earlier
            // search are lost.
            _ListViewDomainControllers.Items.Clear();

            AsmComputerListViewItem item;

            foreach( AsmComputer computer in _AsmFind4xDCAgentsAction.DomainControllers )
            {
                item = new AsmComputerListViewItem();

                item.Computer = computer;

                // The list shows ComputerName, while the item keeps the whole AsmComputer for the
                // removal step.
                item.Value = computer.ComputerName;

                _ListViewDomainControllers.Items.Add( item );
            }
        }

        #endregion

        #region UI Event Handlers

        private void OnButtonSelectAllClick( object sender, EventArgs e )
        {
            foreach( AsmComputerListViewItem item in _ListViewDomainControllers.Items )
            {
                // Each change raises ItemCheckStateChanged, which updates whether Remove is
                // enabled.
                item.CheckState = CheckState.Checked;
            }
        }

        private void OnButtonUnselectAllClick( object sender, EventArgs e )
        {
            foreach( AsmComputerListViewItem item in _ListViewDomainControllers.Items )
            {
                item.CheckState = CheckState.Unchecked;
            }
        }

        private void OnAsmSelectDomainActionActionExecuting( object sender, CancelEventArgs e )
        {
            // Passes this form's window handle so the domain picker has an owner window.
            _AsmSelectDomainAction.Parent = this.Handle;
        }

        private void OnTextBoxDomainNameTextChanged( object sender, EventArgs e )
        {
            // Only emptiness is checked, so a name made only of spaces still enables Find.
            _ButtonFindDCs.Enabled = (_TextBoxDomainName.Text.Length > 0);
        }

        private void OnListViewDomainControllersItemCheckStateChanged( object sender, ItemCheckStateChangedEventArgs e )
        {
            // Recomputed on every check change, so Remove is disabled as soon as the last item is
            // unchecked.
            _ButtonRemoveAgents.Enabled = (_ListViewDomainControllers.CheckedItems.Count > 0);
        }

        #endregion

        private void DoRemoveSelectedAgents()
        {
            try
            {
                // The Remove button is normally disabled when nothing is checked, but this guard
                // still returns without prompting.
                if( _ListViewDomainControllers.CheckedItems.Count == 0 )
                {
                    return;
                }

                DialogResult result = MessageBox.Show(
                    "Are you sure you want to removed the DC Agent(s) from the selected domain controller(s)?",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question );

                // Only Yes and No are offered, so any result other than No goes on to the removal.
                if( result == DialogResult.No )
                {
                    return;
                }

                List<AsmComputerListViewItem> itemsToRemove = new List<AsmComputerListViewItem>();
                
                foreach( AsmComputerListViewItem item in _ListViewDomainControllers.CheckedItems )
                {
                    // Removals run one at a time and synchronously on the UI thread. With three
                    // checked DCs, three actions run in turn.
                    AsmRemove4xAgentAction asmRemove4xAgentAction = new AsmRemove4xAgentAction( item.Computer.ComputerName );

                    asmRemove4xAgentAction.Execute();

                    // A computer whose action does not report Successful stays checked and stays
                    // in the list, so the user can retry it.
                    if( asmRemove4xAgentAction.Successful )
                    {
                        //Uncheck this item.
                        item.CheckState = CheckState.Unchecked;

                        //And add it to the list of items to remove from the listview.
                        itemsToRemove.Add( item );
                    }
                }

                //Note: it is NECESSARY to remove these items after the listview's checked items
                //      collection has been enumerated as otherwise the listview will try to cleanup
                //      the collection, i.e., modify it, and an exception will be thrown.
                foreach( AsmComputerListViewItem itemToRemove in itemsToRemove )
                {
                    _ListViewDomainControllers.Items.Remove( itemToRemove );
                }
            }
            catch( Exception exc )
            {
                // An exception stops the loop and skips the list cleanup below. Items that already
                // succeeded are then left unchecked but still listed.
                MessageBox.Show( exc.Message, AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void OnButtonRemoveAgentsClick( object sender, EventArgs e )
        {
            DoRemoveSelectedAgents();
        }
    }
}

/*
 * Ties a list view row to the computer it describes; image index 0 selects the first image in the
 * owning list's image list.
 */
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    public class AadComputerListViewItem : ListViewItem
    {
        public AadComputerListViewItem(string text, AadComputer computer)
            : base(text) 
        { 
            this.Computer = computer;
            this.ImageIndex = 0;
        }

        public AadComputer Computer { get; set; }
    }
}

/*
 * A list view item that carries an AsmAlert, set at construction and readable or replaceable
 * through the Alert property.
 */
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public class AsmAlertListViewItem : AsmListViewItem
    {
        private AsmAlert _Alert;

        public AsmAlertListViewItem(AsmAlert alert)
        {
            this._Alert = alert;
        }

        public AsmAlert Alert
        {
            get { return this._Alert; }
            set { this._Alert = value; }
        }
    }
}

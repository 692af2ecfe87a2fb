/*
 * Extends an Infragistics list view item with three optional AsmAction slots: one for activation,
 * one for check-state change and one for double-click. Each public handler takes the matching list
 * view event arguments. It calls its action's Execute only when the event names this very item and
 * that slot is set.
 */
using System;
using Infragistics.Win.UltraWinListView;

namespace SolneLio.AA.ServerManagement
{
    public class AsmListViewItem : UltraListViewItem
    {
        /// <summary>
        /// A slot may stay null, and the handlers then do nothing rather than fail.
        /// </summary>
        private AsmAction _DoubleClickAction;
        private AsmAction _ActivateAction;
        private AsmAction _CheckChangedAction;
        #region constructor

        public AsmListViewItem()
        {
        }

        #endregion

        #region properties
        public AsmAction DoubleClickAction
        {
            get { return _DoubleClickAction; }
            set { _DoubleClickAction = value; }
        }

        public AsmAction ActivateAction
        {
            get { return _ActivateAction; }
            set { _ActivateAction = value; }
        }

        public AsmAction CheckChangedAction
        {
            get { return _CheckChangedAction; }
            set { _CheckChangedAction = value; }
        }
        #endregion
        #region methods
        public virtual void OnSelected(Object sender, ItemActivatedEventArgs e)
        {
            // If every item's handler is subscribed to one shared list view event, this Equals
            // test keeps other items' actions from firing.
            if ((e.Item != null) && (e.Item).Equals(this))
                if (_ActivateAction != null)
                {
                    _ActivateAction.Execute();
                }
        }

        public virtual void OnCheckChanged(Object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item != null && e.Item.Equals(this))
                if (_CheckChangedAction != null)
                {
                    _CheckChangedAction.Execute();
                }
        }

        public virtual void OnDoubleClick(Object sender, ItemDoubleClickEventArgs e)
        {
            if (e.Item != null && e.Item.Equals(this))
                if (_DoubleClickAction != null)
                {
                    _DoubleClickAction.Execute();
                }
        }
        #endregion
    }
}

/*
 * Binds two general auditing preferences between the AuditingManager and the controls in this
 * section. InitializeView copies the manager's values into the option set and check box, and
 * ApplyPreferences writes them back. Any edit raises NotifyPreferencesChanged on the
 * PreferencesManager so the hosting dialog can react.
 */
using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
	public partial class GeneralPreferencesView : UserControl, IPreferencesSectionView {
		private PreferencesManager _preferencesManager;
		private AuditingManager _auditingManager;
		private string _invalidPreferencesMessage = string.Empty;

		public GeneralPreferencesView(PreferencesManager preferencesManager, AuditingManager auditingManager) {
			InitializeComponent();

			if (preferencesManager == null) {
				throw new ArgumentNullException("preferencesManager");
			}

			if (auditingManager == null) {
				throw new ArgumentNullException("auditingManager");
			}

			_preferencesManager = preferencesManager;
			_auditingManager = auditingManager;
		}
		
		Control IPreferencesSectionView.Control
		{
			get { return this; }
		}

		string IPreferencesSectionView.InvalidPreferencesMessage
		{
			get { return _invalidPreferencesMessage; }
		}
		
		void IPreferencesSectionView.InitializeView()
		{
			this.osEventTimeDisplay.CheckedIndex = -1;
			this.uceConfirmFilterDelete.Checked = false;

			if (this._auditingManager == null)
				return;

			// Index 0 is the "Local" item and index 1 the "UTC" item, so true maps to 0. The check
			// box holds the inverse of ConfirmFilterDelete, and ApplyPreferences inverts it back,
			// so these lines must change together.
			this.osEventTimeDisplay.CheckedIndex = _auditingManager.DisplayEventsInLocalTime ? 0 : 1;
			this.uceConfirmFilterDelete.Checked = !this._auditingManager.ConfirmFilterDelete;
		}

		bool IPreferencesSectionView.ValidatePreferences() {
			return true;
		}
		
		void IPreferencesSectionView.ApplyPreferences()
		{
			this._auditingManager.DisplayEventsInLocalTime = (this.osEventTimeDisplay.CheckedIndex == 0);
			this._auditingManager.ConfirmFilterDelete = !this.uceConfirmFilterDelete.Checked;
		}

        /// <summary>
        /// Wired to the change events of both controls, so setting values in InitializeView can
        /// also reach this handler.
        /// </summary>
        private void PreferencesChangedClick(object sender, EventArgs e)
        {
            this._preferencesManager.NotifyPreferencesChanged();
        }
    }
}

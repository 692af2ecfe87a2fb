using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// One page of the preferences dialog: it loads the current values, checks and applies the
    /// user's choices.
    /// </summary>
    public interface IPreferencesSectionView
    {
        Control Control { get; }
        string InvalidPreferencesMessage { get; }
        void InitializeView();
        bool ValidatePreferences();
        void ApplyPreferences();
    }
}

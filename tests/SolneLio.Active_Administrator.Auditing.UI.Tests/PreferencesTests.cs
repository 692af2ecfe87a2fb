using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    /// <summary>
    /// The preferences dialog of the navigation control: its pages are checked before any is
    /// applied, and Apply stores the choices for the current user.
    /// </summary>
    public class PreferencesTests
    {
        private static UserDialog ShowPreferences()
        {
            Assert.NotNull(NavigationTests.Navigation);
            UserDialog dialog = new UserDialog(new PreferencesView(PreferencesManager.Instance));
            dialog.Show();
            return dialog;
        }

        private static Control Page(string name)
        {
            return PreferencesManager.Instance.Items[name].SectionView.Control;
        }

        private static void Apply(UserDialog dialog)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Apply").PerformClick();
        }

        [Fact]
        public void Apply_StoresTheEventTimeDisplay()
        {
            bool local = AuditingManager.Instance.DisplayEventsInLocalTime;
            UserDialog dialog = ShowPreferences();
            TestUi.Find<UltraOptionSet>(Page("General Preferences")).CheckedIndex = local ? 1 : 0;
            Apply(dialog);
            dialog.Hide();

            Assert.Equal(!local, AuditingManager.Instance.DisplayEventsInLocalTime);
            AuditingManager.Instance.DisplayEventsInLocalTime = local;
        }

        [Fact]
        public void Apply_WithAnInvalidSmtpPort_AppliesNoPage()
        {
            bool local = AuditingManager.Instance.DisplayEventsInLocalTime;
            UserDialog dialog = ShowPreferences();
            TestUi.Find<UltraOptionSet>(Page("General Preferences")).CheckedIndex = local ? 1 : 0;
            Page("Email Preferences").Controls.OfType<TextBox>().ElementAt(1).Text = "70000";
            TestUi.AnswerMessageBox("OK");
            Apply(dialog);
            dialog.Hide();

            Assert.Equal(local, AuditingManager.Instance.DisplayEventsInLocalTime);
        }
    }
}

using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// A view hosted by UserDialog: its caption, buttons and control, and the dialog it is put in.
    /// </summary>
    public interface IUserDialogContents
    {
        string Title { get; }
        UserDialogButtons Buttons { get; }
        Control View { get; }
        UserDialog Owner { set; }
        bool IsValid();
    }
}

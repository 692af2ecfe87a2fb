using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common.UI.Dialogs
{
    /// <summary>
    /// Base form of the console's main window and dialogs.
    /// </summary>
    public class AAFormBase : Form
    {
        public AAFormBase()
        {
        }
    }
}

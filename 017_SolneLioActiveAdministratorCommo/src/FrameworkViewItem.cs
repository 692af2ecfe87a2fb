/*
 * Data holder pairing a view's key and caption with the Windows Forms control showing it.
 */
#region Using Directives

using System.Windows.Forms;

#endregion

namespace SolneLio.Active_Administrator.Common
{
    #region Classes

    public class FrameworkViewItem
    {
        public string Key;
        public string Caption;
        public Control Control;
    }

    #endregion
}

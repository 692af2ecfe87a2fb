/*
 * Adds a Show extension method to Exception that displays the exception in an ExceptionMessageBox
 * owned by the open form named Framework.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Security.Permissions;
using Microsoft.SqlServer.MessageBox;

#endregion

namespace SolneLio.Active_Administrator.Common.UI
{
    public static class UIException
    {
        public static void Show(this Exception ex)
        {
            ExceptionMessageBox messageBox = new ExceptionMessageBox(ex);
            messageBox.Show(Application.OpenForms["Framework"]);
        }
    }
}

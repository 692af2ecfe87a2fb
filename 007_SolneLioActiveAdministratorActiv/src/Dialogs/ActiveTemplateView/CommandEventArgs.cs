using System;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView
{
    /// <summary>
    /// Carries the command of a button pressed in the template dialog.
    /// </summary>
    public sealed class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(ActiveTemplateCommand command)
        {
            Command = command;
        }

        public ActiveTemplateCommand Command { get; private set; }
    }
}

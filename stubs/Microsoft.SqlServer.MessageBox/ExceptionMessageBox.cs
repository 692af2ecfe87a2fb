// Stand-in for the SQL Server exception message box library: a Windows Forms message box that shows
// the exception's message with the messages of its inner exceptions as details.
using System;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.SqlServer.MessageBox
{
    public class ExceptionMessageBox
    {
        private readonly string _text;
        private readonly string _caption;
        private readonly ExceptionMessageBoxButtons _buttons;
        private readonly ExceptionMessageBoxSymbol _symbol;

        public ExceptionMessageBox(Exception exception)
            : this(exception, ExceptionMessageBoxButtons.OK, ExceptionMessageBoxSymbol.Error)
        {
        }

        public ExceptionMessageBox(Exception exception, ExceptionMessageBoxButtons buttons)
            : this(exception, buttons, ExceptionMessageBoxSymbol.Error)
        {
        }

        public ExceptionMessageBox(Exception exception, ExceptionMessageBoxButtons buttons, ExceptionMessageBoxSymbol symbol)
        {
            StringBuilder text = new StringBuilder(exception.Message);
            for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
            {
                text.AppendLine().AppendLine().Append(inner.Message);
            }
            _text = text.ToString();
            _caption = exception.Source;
            _buttons = buttons;
            _symbol = symbol;
        }

        public ExceptionMessageBox(string text)
            : this(text, Application.ProductName)
        {
        }

        public ExceptionMessageBox(string text, string caption)
        {
            _text = text;
            _caption = caption;
            _buttons = ExceptionMessageBoxButtons.OK;
            _symbol = ExceptionMessageBoxSymbol.Information;
        }

        public DialogResult Show(IWin32Window owner)
        {
            MessageBoxIcon icon = _symbol == ExceptionMessageBoxSymbol.Error ? MessageBoxIcon.Error
                : _symbol == ExceptionMessageBoxSymbol.Warning ? MessageBoxIcon.Warning
                : _symbol == ExceptionMessageBoxSymbol.Question ? MessageBoxIcon.Question
                : _symbol == ExceptionMessageBoxSymbol.Information ? MessageBoxIcon.Information
                : MessageBoxIcon.None;
            return System.Windows.Forms.MessageBox.Show(owner, _text, _caption, (MessageBoxButtons)_buttons, icon);
        }
    }
}

using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for AD Object Picker dialog window
    /// </summary>
    public class Rsop_PickerAction : RsopAction
    {
        /// <summary>
        /// Variation of Execute method that includes window handle
        /// </summary>
        /// <param name="handle">Window handle of owner window</param>
        public virtual void Execute(IntPtr handle)
        {
            // The handle is ignored here; subclasses that override the parameterless Execute get
            // that behaviour through this call.
            Execute();
        }
    }
}

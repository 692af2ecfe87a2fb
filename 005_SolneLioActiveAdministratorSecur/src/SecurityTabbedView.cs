/*
 * Sets up a view under the security active-templates module with two entries, each a key, a
 * caption and a control. The constructor passes the three arrays to Init.
 */
using System;
using System.Windows.Forms;
using Common = SolneLio.Active_Administrator.Common;


namespace SolneLio.Active_Administrator.Security.UI
{
    public class SecurityTabbedView : Common.FrameworkView
    {
        private Common.ModuleEnums module = Common.ModuleEnums.SECURITY_ACTIVE_TEMPLATES;

        protected String[] keys = { "NATIVE_PERMISSIONS_TAB",
                                     "ACTIVE_TEMPLATES_TAB"};

        private String[] captions = { "Security",
                                     "Active Templates"};

        /// <summary>
        /// Each control lines up by position with keys and captions: index 0 pairs SecurityTab with
        /// "Security" and index 1 pairs ActiveTemplatesTab with "Active Templates".
        /// </summary>
        private Control[] controls = { new SecurityTab (),
                                        new Active_Templates.UI.ActiveTemplatesTab()};

        public SecurityTabbedView()
        {
            Init(module, keys, captions, controls);
        }
    }
}

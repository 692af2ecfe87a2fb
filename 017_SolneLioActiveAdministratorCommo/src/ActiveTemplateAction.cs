/*
 * These actions keep the template background-processing switch in step with a registry value. One
 * writes the framework manager's current setting to the registry, another reads the value back and
 * applies it, and a third sets an offline GPO container through a helper.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Common
{
    public class MainMenu_PersistTemplateBackgroundThreadingAction : ActionBase
    {
        private bool _value;

        public MainMenu_PersistTemplateBackgroundThreadingAction()
        {
            // The setting is captured when the action is built, not when Execute runs, so a change
            // made in between is not saved.
            _value = _frameworkManager.GetActiveTemplateBackgroundProcessing();
        }

        public override void Execute()
        {
            var key = OpenRegistryKey(_registryKeyPathForTemplateBackgroundThreading);
            // If the key can't be opened, nothing is saved and no error is raised.
            if (key == null) return;

            key.SetValue(_registryKeyNameForTemplateBackgroundThreading, _value);
        }
    }

    public class MainMenu_InitTemplateBackgroundThreadingAction : ActionBase
    {
        public MainMenu_InitTemplateBackgroundThreadingAction()
        {
        }

        public override void Execute()
        {
            var key = OpenRegistryKey(_registryKeyPathForTemplateBackgroundThreading);
            if (key == null) return;

            // A missing value reads as "true", so background processing defaults on. The stored
            // value must be a string, and any text other than "true" in any letter case turns
            // processing off.
            var value = (string)key.GetValue(_registryKeyNameForTemplateBackgroundThreading, "true");

            if (value.ToLower() == "true")
            {
                _frameworkManager.SetActiveTemplateBackgroundProcessing(true);
            }
            else
            {
                _frameworkManager.SetActiveTemplateBackgroundProcessing(false);
            }
        }
    }

    public class MainMenu_SetTemporaryActiveDirectoryLocationAction : ActionBase
    {
        public MainMenu_SetTemporaryActiveDirectoryLocationAction()
        {
        }

        public override void Execute()
        {
            var csHelper = new SolneLio.ActiveAdministrator.AAHelper.CWSecurityHelper();
            csHelper.SetOfflineGPOContainer();
        }
    }

}

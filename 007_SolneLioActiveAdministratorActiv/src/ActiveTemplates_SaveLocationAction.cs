/*
 * Writes the Active Templates folder held by the navigation manager to the preferences registry
 * key under the TemplateDir value. The folder is read when the action is built, so build it after
 * changing the folder.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_SaveLocationAction : ActiveTemplatesAction
    {
        private string _value;

        public ActiveTemplates_SaveLocationAction()
        {
            _value = _navigationManager.ActiveTemplatesDir;
        }

        public override void Execute()
        {
              RegistryKey key = OpenRegistryKey(_activeTemplatesFolder_RegistryKeyPath);

              SetRegistryValue(key, _activeTemplatesFolder_RegistryKeyName, _value); 
        }
    }
}

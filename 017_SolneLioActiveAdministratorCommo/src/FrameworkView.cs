using System.Collections.Generic;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// A module's set of tabs, shown by FrameworkManager.ShowView. Subclasses pass matching keys,
	/// captions and controls to Init, one entry per tab.
	/// </summary>
	public abstract class FrameworkView
	{
		private ModuleEnums _module;
		private List<FrameworkViewItem> _items = new List<FrameworkViewItem>();

		protected void Init(ModuleEnums module, string[] keys, string[] captions, Control[] controls)
		{
			_module = module;
			_items.Clear();

			for (int i = 0; i < keys.Length; i++)
			{
				FrameworkViewItem item = new FrameworkViewItem();
				item.Key = keys[i];
				item.Caption = captions[i];
				item.Control = controls[i];
				_items.Add(item);
			}
		}

		public ModuleEnums Module
		{
			get { return _module; }
		}

		public List<FrameworkViewItem> Items
		{
			get { return _items; }
		}
	}
}

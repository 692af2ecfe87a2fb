// Stand-in for Infragistics.Win.UltraWinToolbars.UltraToolbarsManager: the component that owns the
// tools of a form's toolbars and menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection _tools = new ToolsCollection();
        private readonly ToolbarSettings _toolbarSettings = new ToolbarSettings();

        public UltraToolbarsManager()
        {
            ShowQuickCustomizeButton = true;
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public ToolsCollection Tools
        {
            get { return _tools; }
        }

        public ToolbarSettings ToolbarSettings
        {
            get { return _toolbarSettings; }
        }

        public bool ShowQuickCustomizeButton { get; set; }

        private bool _visible = true;

        /// <summary>
        /// Shows or hides the docked toolbars of the manager.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                foreach (UltraToolbarsDockArea area in _dockAreas)
                {
                    area.Visible = value;
                }
            }
        }
    

        private readonly UltraToolbarsCollection _toolbars = new UltraToolbarsCollection();
        private readonly List<UltraToolbarsDockArea> _dockAreas = new List<UltraToolbarsDockArea>();

        public event ToolClickEventHandler ToolClick;

        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public event ToolDropdownEventHandler AfterToolCloseup;

        public event ToolEventHandler ToolValueChanged;

        public UltraToolbarsCollection Toolbars
        {
            get { return _toolbars; }
        }

        public Control DockWithinContainer { get; set; }

        public int DesignerFlags { get; set; }

        public bool LockToolbars { get; set; }

        public MenuAnimationStyle MenuAnimationStyle { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }

        internal List<UltraToolbarsDockArea> DockAreas
        {
            get { return _dockAreas; }
        }

        private bool _initializing;
        private readonly List<KeyValuePair<Control, string>> _pendingContextMenus = new List<KeyValuePair<Control, string>>();

        public void BeginInit()
        {
            _initializing = true;
        }

        /// <summary>
        /// Shows each visible toolbar as a tool strip in the top dock area (or at the top of the
        /// container when it has none).
        /// </summary>
        public void EndInit()
        {
            // Context menus set while the designer was still adding the tools are made now.
            _initializing = false;
            foreach (KeyValuePair<Control, string> pending in _pendingContextMenus)
            {
                SetContextMenuUltra(pending.Key, pending.Value);
            }
            _pendingContextMenus.Clear();

            Control area = _dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (area == null)
            {
                area = DockWithinContainer;
            }
            if (area == null)
            {
                return;
            }
            foreach (UltraToolbar toolbar in _toolbars)
            {
                if (!toolbar.Visible)
                {
                    continue;
                }
                ToolStrip strip = new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Items.AddRange(CreateItems(toolbar.NonInheritedTools, null));
                strip.Paint += (s, e) => RefreshEnabled(strip.Items);
                area.Controls.Add(strip);
                if (area is UltraToolbarsDockArea)
                {
                    area.Height = strip.PreferredSize.Height;
                }
            }
        }

        /// <summary>
        /// The manager's own tool with this key (which holds the shared settings), or the given
        /// instance when the manager has none.
        /// </summary>
        public ToolBase GetSharedTool(ToolBase instance)
        {
            foreach (ToolBase tool in _tools)
            {
                if (tool.Key == instance.Key)
                {
                    return tool;
                }
            }
            return instance;
        }

        /// <summary>
        /// Gives the control the menu of the popup menu tool with this key. Opening it raises
        /// BeforeToolDropdown; closing it raises AfterToolCloseup and then ToolClick for the chosen
        /// tool, which is the menu's active tool until the menu opens again.
        /// </summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            if (_initializing)
            {
                _pendingContextMenus.Add(new KeyValuePair<Control, string>(control, popupMenuKey));
                return;
            }
            // No key takes the control's context menu away.
            if (popupMenuKey == null)
            {
                control.ContextMenuStrip = null;
                return;
            }
            PopupMenuTool menuTool = (PopupMenuTool)_tools[popupMenuKey];
            ToolBase chosen = null;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.AddRange(CreateItems(menuTool.Tools, t => chosen = t));
            menu.Opening += (s, e) =>
            {
                chosen = null;
                foreach (ToolBase tool in menuTool.Tools)
                {
                    tool.IsActiveTool = false;
                }
                RefreshEnabled(menu.Items);
                BeforeToolDropdownEventArgs args = new BeforeToolDropdownEventArgs(menuTool, control);
                if (BeforeToolDropdown != null)
                {
                    BeforeToolDropdown(this, args);
                }
                e.Cancel = args.Cancel;
            };
            menu.Closed += (s, e) =>
            {
                if (AfterToolCloseup != null)
                {
                    AfterToolCloseup(this, new ToolDropdownEventArgs(menuTool));
                }
                if (chosen != null)
                {
                    OnToolClick(GetSharedTool(chosen));
                }
            };
            control.ContextMenuStrip = menu;
        }

        private ToolStripItem[] CreateItems(ToolsCollection instances, Action<ToolBase> choose)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (ToolBase instance in instances)
            {
                ToolBase tool = GetSharedTool(instance);
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                ToolStripItem item;
                if (tool is LabelTool)
                {
                    item = new ToolStripLabel();
                }
                else if (tool is TextBoxTool)
                {
                    item = new ToolStripTextBox();
                }
                else if (tool is ComboBoxTool)
                {
                    ToolStripComboBox combo = new ToolStripComboBox();
                    ComboBoxTool comboTool = (ComboBoxTool)tool;
                    if (comboTool.ValueList != null)
                    {
                        combo.Items.AddRange(comboTool.ValueList.ValueListItems.ToArray());
                    }
                    combo.SelectedIndexChanged += (s, e) =>
                    {
                        comboTool.SelectedIndex = combo.SelectedIndex;
                        OnToolValueChanged(comboTool);
                    };
                    item = combo;
                }
                else if (tool is PopupMenuTool)
                {
                    // A popup opens its tools as a menu; a click there raises ToolClick, or picks
                    // the tool when the popup is inside a context menu.
                    ToolStripMenuItem popup = new ToolStripMenuItem();
                    popup.DropDownItems.AddRange(CreateItems(((PopupMenuTool)tool).Tools, choose ?? (t => OnToolClick(GetSharedTool(t)))));
                    popup.DropDownOpening += (s, e) => RefreshEnabled(popup.DropDownItems);
                    item = popup;
                }
                else if (choose != null)
                {
                    item = new ToolStripMenuItem();
                }
                else
                {
                    item = new ToolStripButton();
                }
                item.Name = tool.Key;
                item.Tag = tool;
                item.Text = tool.SharedProps.Caption ?? tool.Key;
                item.Image = tool.SharedProps.AppearancesSmall.Appearance.Image as System.Drawing.Image;
                StateButtonTool state = tool as StateButtonTool;
                if (state != null && item is ToolStripMenuItem)
                {
                    // A state button flips its check before its click is reported.
                    ToolStripMenuItem check = (ToolStripMenuItem)item;
                    check.Checked = state.Checked;
                    check.Click += (s, e) => check.Checked = state.Checked = !state.Checked;
                }
                if (tool is ButtonTool || state != null)
                {
                    ToolBase clicked = instance;
                    item.Click += (s, e) =>
                    {
                        clicked.IsActiveTool = true;
                        if (choose != null)
                        {
                            choose(clicked);
                        }
                        else
                        {
                            OnToolClick(tool);
                        }
                    };
                }
                items.Add(item);
            }
            return items.ToArray();
        }

        private static void RefreshEnabled(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolBase tool = item.Tag as ToolBase;
                if (tool != null && item.Enabled != tool.SharedProps.Enabled)
                {
                    item.Enabled = tool.SharedProps.Enabled;
                }
                if (tool != null && item.Available != tool.SharedProps.Visible)
                {
                    item.Available = tool.SharedProps.Visible;
                }
                // A state button's Checked may have been set in code since the menu was built.
                StateButtonTool state = tool as StateButtonTool;
                if (state != null && item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)item).Checked = state.Checked;
                }
            }
        }

        /// <summary>
        /// Raises ToolClick for an enabled tool.
        /// </summary>
        protected virtual void OnToolClick(ToolBase tool)
        {
            if (tool.SharedProps.Enabled && ToolClick != null)
            {
                ToolClick(this, new ToolClickEventArgs(tool));
            }
        }

        /// <summary>
        /// Raises ToolValueChanged for a tool whose value the user changed.
        /// </summary>
        protected virtual void OnToolValueChanged(ToolBase tool)
        {
            if (ToolValueChanged != null)
            {
                ToolValueChanged(this, new ToolEventArgs(tool));
            }
        }

        private readonly OptionSetsCollection _optionSets = new OptionSetsCollection();
        private readonly Ribbon _ribbon = new Ribbon();

        /// <summary>
        /// The groups of state buttons of which one at a time is checked.
        /// </summary>
        public OptionSetsCollection OptionSets
        {
            get { return _optionSets; }
        }

        /// <summary>
        /// The ribbon's settings; this stand-in shows no ribbon, only the toolbars.
        /// </summary>
        public Ribbon Ribbon
        {
            get { return _ribbon; }
        }

        public System.Type DockWithinContainerBaseType { get; set; }
}
}

namespace SolneLio.Active_Administrator.Active_Templates.UI.Properties
{
	/// <summary>
	/// User settings of the template dialog: its last bounds, window state and splitter
	/// positions. Location (-1, -1) means none stored yet.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
		public global::System.Drawing.Point Location
		{
			get
			{
				return ((global::System.Drawing.Point)(this["Location"]));
			}
			set
			{
				this["Location"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
		public global::System.Drawing.Size Size
		{
			get
			{
				return ((global::System.Drawing.Size)(this["Size"]));
			}
			set
			{
				this["Size"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public global::System.Windows.Forms.FormWindowState WindowState
		{
			get
			{
				return ((global::System.Windows.Forms.FormWindowState)(this["WindowState"]));
			}
			set
			{
				this["WindowState"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("250")]
		public int HorizontalSplitterDistance
		{
			get
			{
				return ((int)(this["HorizontalSplitterDistance"]));
			}
			set
			{
				this["HorizontalSplitterDistance"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("300")]
		public int VerticalSplitterDistance
		{
			get
			{
				return ((int)(this["VerticalSplitterDistance"]));
			}
			set
			{
				this["VerticalSplitterDistance"] = value;
			}
		}
	}
}

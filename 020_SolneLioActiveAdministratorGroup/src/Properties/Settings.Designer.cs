namespace SolneLio.Active_Administrator.Group_Policy.UI.Properties
{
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
		public global::System.Collections.Specialized.StringCollection GPODCs
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["GPODCs"]));
			}
			set
			{
				this["GPODCs"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::System.Collections.Specialized.StringCollection CSTDCs
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["CSTDCs"]));
			}
			set
			{
				this["CSTDCs"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::System.Collections.Specialized.StringCollection GPOByContainerDCs
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["GPOByContainerDCs"]));
			}
			set
			{
				this["GPOByContainerDCs"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string GpoTabKey
		{
			get
			{
				return ((string)(this["GpoTabKey"]));
			}
			set
			{
				this["GpoTabKey"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("200")]
		public int GpoHistorySplitter
		{
			get
			{
				return ((int)(this["GpoHistorySplitter"]));
			}
			set
			{
				this["GpoHistorySplitter"] = value;
			}
		}
	}
}

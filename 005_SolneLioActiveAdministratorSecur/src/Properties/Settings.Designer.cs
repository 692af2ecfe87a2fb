namespace SolneLio.Active_Administrator.Security.UI.Properties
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
		[global::System.Configuration.DefaultSettingValueAttribute("275")]
		public int SecuritySplitter
		{
			get
			{
				return ((int)(this["SecuritySplitter"]));
			}
			set
			{
				this["SecuritySplitter"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::System.Collections.Specialized.StringCollection SecurityDCs
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["SecurityDCs"]));
			}
			set
			{
				this["SecurityDCs"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::System.Collections.Specialized.StringCollection SecurityDomains
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["SecurityDomains"]));
			}
			set
			{
				this["SecurityDomains"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		public global::System.Collections.Specialized.StringCollection SecurityDomainsReadOnlyStatus
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["SecurityDomainsReadOnlyStatus"]));
			}
			set
			{
				this["SecurityDomainsReadOnlyStatus"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SecurityTabKey
		{
			get
			{
				return ((string)(this["SecurityTabKey"]));
			}
			set
			{
				this["SecurityTabKey"] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SecurityObjPermissionsTabKey
		{
			get
			{
				return ((string)(this["SecurityObjPermissionsTabKey"]));
			}
			set
			{
				this["SecurityObjPermissionsTabKey"] = value;
			}
		}
	}
}

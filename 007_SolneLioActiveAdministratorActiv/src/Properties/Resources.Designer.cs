namespace SolneLio.Active_Administrator.Active_Templates.UI.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Active Template.
        /// </summary>
        internal static string CreateTemplateCaption {
            get {
                return ResourceManager.GetString("CreateTemplateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Active Template.
        /// </summary>
        internal static string ModifyTemplateCaption {
            get {
                return ResourceManager.GetString("ModifyTemplateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while loading the Active Templates..
        /// </summary>
        internal static string LoadingTemplatesError {
            get {
                return ResourceManager.GetString("LoadingTemplatesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Active Templates.
        /// </summary>
        internal static string NoActiveTemplates {
            get {
                return ResourceManager.GetString("NoActiveTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This template is delegated {0} time(s). Its permissions will be changed on every container it is delegated to. Do you want to continue?.
        /// </summary>
        internal static string TemplateModifyWarningMessageFormat {
            get {
                return ResourceManager.GetString("TemplateModifyWarningMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a template name..
        /// </summary>
        internal static string TemplateNameRequiredMessage {
            get {
                return ResourceManager.GetString("TemplateNameRequiredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A template with this name already exists. Please enter another name..
        /// </summary>
        internal static string TemplateNamesDuplicatedMessage {
            get {
                return ResourceManager.GetString("TemplateNamesDuplicatedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select an object class..
        /// </summary>
        internal static string TemplateNotSelectedObjectMessage {
            get {
                return ResourceManager.GetString("TemplateNotSelectedObjectMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select one or more template permissions..
        /// </summary>
        internal static string TemplateNotSelectedPermissionMessage {
            get {
                return ResourceManager.GetString("TemplateNotSelectedPermissionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select one or more permissions..
        /// </summary>
        internal static string TemplatePermissionsRequiredMessage {
            get {
                return ResourceManager.GetString("TemplatePermissionsRequiredMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap box_into {
            get {
                object obj = ResourceManager.GetObject("box_into", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap box_preferences {
            get {
                object obj = ResourceManager.GetObject("box_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document {
            get {
                object obj = ResourceManager.GetObject("document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_into {
            get {
                object obj = ResourceManager.GetObject("document_into", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap door {
            get {
                object obj = ResourceManager.GetObject("door", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap export1 {
            get {
                object obj = ResourceManager.GetObject("export1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap import1 {
            get {
                object obj = ResourceManager.GetObject("import1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap key1_add {
            get {
                object obj = ResourceManager.GetObject("key1_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap key1_delete {
            get {
                object obj = ResourceManager.GetObject("key1_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh1 {
            get {
                object obj = ResourceManager.GetObject("refresh1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shield_add {
            get {
                object obj = ResourceManager.GetObject("shield_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shield_delete {
            get {
                object obj = ResourceManager.GetObject("shield_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap shield_preferences {
            get {
                object obj = ResourceManager.GetObject("shield_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user1_information {
            get {
                object obj = ResourceManager.GetObject("user1_information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user1_into {
            get {
                object obj = ResourceManager.GetObject("user1_into", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

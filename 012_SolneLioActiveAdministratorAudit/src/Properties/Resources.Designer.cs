namespace SolneLio.Active_Administrator.Auditing.UI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolneLio.Active_Administrator.Auditing.UI.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to The scheduled audit report is attached..
        /// </summary>
        internal static string EmailBody {
            get {
                return ResourceManager.GetString("EmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report {0} has no results and was not delivered..
        /// </summary>
        internal static string NoResults {
            get {
                return ResourceManager.GetString("NoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not enough parameters. Usage: {0} &lt;report ID&gt;.
        /// </summary>
        internal static string NotEnoughParameters {
            get {
                return ResourceManager.GetString("NotEnoughParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report {0} could not be sent by e-mail: {1}.
        /// </summary>
        internal static string ReportEmailError {
            get {
                return ResourceManager.GetString("ReportEmailError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report generated on {0}.
        /// </summary>
        internal static string ReportGeneratedMessage {
            get {
                return ResourceManager.GetString("ReportGeneratedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No report with the ID {0} was found..
        /// </summary>
        internal static string ReportNotFound {
            get {
                return ResourceManager.GetString("ReportNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page {0} generated on {1}.
        /// </summary>
        internal static string ReportPageMessage {
            get {
                return ResourceManager.GetString("ReportPageMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report {0} could not be written to the share: {1}.
        /// </summary>
        internal static string ReportSharePathError {
            get {
                return ResourceManager.GetString("ReportSharePathError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report {0} was run and delivered..
        /// </summary>
        internal static string ReportSuccess {
            get {
                return ResourceManager.GetString("ReportSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total events: {0}. To see each event's details, mouse over the row and click on the magnifying glass (If present).
        /// </summary>
        internal static string ReportSummaryMessage {
            get {
                return ResourceManager.GetString("ReportSummaryMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report {0} has no schedule ({1})..
        /// </summary>
        internal static string ScheduledReportHasNoSchedule {
            get {
                return ResourceManager.GetString("ScheduledReportHasNoSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown report format type: {0}.
        /// </summary>
        internal static string UnknownReportFormatType {
            get {
                return ResourceManager.GetString("UnknownReportFormatType", resourceCulture);
            }
        }
    }
}

namespace SolneLio.AA.Server.NotificationService.Service.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings and images.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolneLio.AA.Server.NotificationService.Service.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap NSNotificationSetupHeader
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("NSNotificationSetupHeader", resourceCulture); }
        }
    }
}

namespace SolneLio.Support.Diagnostics.Analyzer.Core.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SolneLio.Support.Diagnostics.Analyzer.Core.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap folder_into_16x16
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_into_16x16"))); }
        }

        internal static global::System.Drawing.Bitmap folder_out_16x16
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_out_16x16"))); }
        }

        internal static global::System.Drawing.Bitmap window_sidebar_16x16
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("window_sidebar_16x16"))); }
        }
    }
}

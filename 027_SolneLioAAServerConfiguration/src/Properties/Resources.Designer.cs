namespace SolneLio.AA.Server.Configuration.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SolneLio.AA.Server.Configuration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap FinishRunning
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FinishRunning"); }
        }

        internal static global::System.Drawing.Bitmap FinishFinished
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FinishFinished"); }
        }

        internal static global::System.Drawing.Bitmap FinishWarning
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FinishWarning"); }
        }

        internal static global::System.Drawing.Bitmap FinishError
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FinishError"); }
        }
    }
}

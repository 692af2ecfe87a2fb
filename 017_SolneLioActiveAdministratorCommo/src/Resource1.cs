using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SolneLio.Active_Administrator.Common
{
    /// <summary>
    /// Strongly typed access to the images in Resource1.resx.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolneLio.Active_Administrator.Common.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap data
        {
            get { return GetBitmap("data"); }
        }

        internal static Bitmap data_disk
        {
            get { return GetBitmap("data_disk"); }
        }

        internal static Bitmap data_ok
        {
            get { return GetBitmap("data_ok"); }
        }

        internal static Bitmap document_lock
        {
            get { return GetBitmap("document_lock"); }
        }

        internal static Bitmap domain_controller
        {
            get { return GetBitmap("domain_controller"); }
        }

        internal static Bitmap error
        {
            get { return GetBitmap("error"); }
        }

        internal static Bitmap funnel
        {
            get { return GetBitmap("funnel"); }
        }

        internal static Bitmap gpohistoryitem
        {
            get { return GetBitmap("gpohistoryitem"); }
        }

        internal static Bitmap gpostrip1
        {
            get { return GetBitmap("gpostrip1"); }
        }

        internal static Bitmap gpostrip2
        {
            get { return GetBitmap("gpostrip2"); }
        }

        internal static Bitmap gpostrip3
        {
            get { return GetBitmap("gpostrip3"); }
        }

        internal static Bitmap group
        {
            get { return GetBitmap("group"); }
        }

        internal static Bitmap information
        {
            get { return GetBitmap("information"); }
        }

        internal static Bitmap key_allow
        {
            get { return GetBitmap("key_allow"); }
        }

        internal static Bitmap lock_deny
        {
            get { return GetBitmap("lock_deny"); }
        }

        internal static Bitmap pawn_preferences
        {
            get { return GetBitmap("pawn_preferences"); }
        }

        internal static Bitmap scroll
        {
            get { return GetBitmap("scroll"); }
        }

        internal static Bitmap scroll_delete
        {
            get { return GetBitmap("scroll_delete"); }
        }

        internal static Bitmap scroll_warning
        {
            get { return GetBitmap("scroll_warning"); }
        }

        internal static Bitmap server_lock
        {
            get { return GetBitmap("server_lock"); }
        }

        internal static Bitmap shield_green
        {
            get { return GetBitmap("shield_green"); }
        }

        internal static Bitmap shield_red
        {
            get { return GetBitmap("shield_red"); }
        }

        internal static Bitmap trafficlight_green
        {
            get { return GetBitmap("trafficlight_green"); }
        }

        internal static Bitmap trafficlight_red
        {
            get { return GetBitmap("trafficlight_red"); }
        }

        internal static Bitmap transform
        {
            get { return GetBitmap("transform"); }
        }

        internal static Bitmap user
        {
            get { return GetBitmap("user"); }
        }

        internal static Bitmap warning
        {
            get { return GetBitmap("warning"); }
        }
    }
}

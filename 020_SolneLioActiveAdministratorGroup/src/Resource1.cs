using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SolneLio.Active_Administrator.Group_Policy.UI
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
                    resourceMan = new ResourceManager("SolneLio.Active_Administrator.Group_Policy.UI.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap arrow_down_blue
        {
            get { return GetBitmap("arrow_down_blue"); }
        }

        internal static Bitmap arrow_right_blue
        {
            get { return GetBitmap("arrow_right_blue"); }
        }

        internal static Bitmap arrow_up_blue2
        {
            get { return GetBitmap("arrow_up_blue2"); }
        }

        internal static Bitmap box_preferences
        {
            get { return GetBitmap("box_preferences"); }
        }

        internal static Bitmap data_add1
        {
            get { return GetBitmap("data_add1"); }
        }

        internal static Bitmap data_delete1
        {
            get { return GetBitmap("data_delete1"); }
        }

        internal static Bitmap data_down1
        {
            get { return GetBitmap("data_down1"); }
        }

        internal static Bitmap data_edit
        {
            get { return GetBitmap("data_edit"); }
        }

        internal static Bitmap data_edit2
        {
            get { return GetBitmap("data_edit2"); }
        }

        internal static Bitmap data_find
        {
            get { return GetBitmap("data_find"); }
        }

        internal static Bitmap data_forbidden
        {
            get { return GetBitmap("data_forbidden"); }
        }

        internal static Bitmap data_information1
        {
            get { return GetBitmap("data_information1"); }
        }

        internal static Bitmap data_into1
        {
            get { return GetBitmap("data_into1"); }
        }

        internal static Bitmap data_out
        {
            get { return GetBitmap("data_out"); }
        }

        internal static Bitmap data_replace
        {
            get { return GetBitmap("data_replace"); }
        }

        internal static Bitmap delete21
        {
            get { return GetBitmap("delete21"); }
        }

        internal static Bitmap document_into
        {
            get { return GetBitmap("document_into"); }
        }

        internal static Bitmap domain_controller
        {
            get { return GetBitmap("domain_controller"); }
        }

        internal static Bitmap funnel_edit
        {
            get { return GetBitmap("funnel_edit"); }
        }

        internal static Bitmap link1
        {
            get { return GetBitmap("link1"); }
        }

        internal static Bitmap link_add
        {
            get { return GetBitmap("link_add"); }
        }

        internal static Bitmap link_delete
        {
            get { return GetBitmap("link_delete"); }
        }

        internal static Bitmap refresh
        {
            get { return GetBitmap("refresh"); }
        }

        internal static Bitmap refresh1
        {
            get { return GetBitmap("refresh1"); }
        }

        internal static Bitmap save_as1
        {
            get { return GetBitmap("save_as1"); }
        }

        internal static Bitmap up_down_question
        {
            get { return GetBitmap("up_down_question"); }
        }

        internal static Bitmap user1_information1
        {
            get { return GetBitmap("user1_information1"); }
        }
    }
}

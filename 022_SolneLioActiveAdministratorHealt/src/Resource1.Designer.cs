using System.Drawing;
using System.Resources;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// The browser template and the event details page (file names beside the program), the
    /// status image of a new test and the scheduler toolbar images.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolneLio.Active_Administrator.Health_Monitoring.UI.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static string BrowserTemplate
        {
            get { return ResourceManager.GetString("BrowserTemplate"); }
        }

        internal static string EventDetailsTemplate
        {
            get { return ResourceManager.GetString("EventDetailsTemplate"); }
        }

        internal static string EventDetailsHtml
        {
            get { return ResourceManager.GetString("EventDetailsHtml"); }
        }

        internal static Bitmap Yellow_LED
        {
            get { return (Bitmap)ResourceManager.GetObject("Yellow_LED"); }
        }

        internal static Bitmap check
        {
            get { return (Bitmap)ResourceManager.GetObject("check"); }
        }

        internal static Bitmap data_down1
        {
            get { return (Bitmap)ResourceManager.GetObject("data_down1"); }
        }

        internal static Bitmap data_into1
        {
            get { return (Bitmap)ResourceManager.GetObject("data_into1"); }
        }

        internal static Bitmap data_out
        {
            get { return (Bitmap)ResourceManager.GetObject("data_out"); }
        }

        internal static Bitmap delete
        {
            get { return (Bitmap)ResourceManager.GetObject("delete"); }
        }

        internal static Bitmap document_down
        {
            get { return (Bitmap)ResourceManager.GetObject("document_down"); }
        }

        internal static Bitmap document_into
        {
            get { return (Bitmap)ResourceManager.GetObject("document_into"); }
        }

        internal static Bitmap paste
        {
            get { return (Bitmap)ResourceManager.GetObject("paste"); }
        }

        internal static Bitmap refresh1
        {
            get { return (Bitmap)ResourceManager.GetObject("refresh1"); }
        }

        internal static Bitmap up_down_question
        {
            get { return (Bitmap)ResourceManager.GetObject("up_down_question"); }
        }
    }
}

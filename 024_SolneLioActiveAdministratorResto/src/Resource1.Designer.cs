using System.Drawing;
using System.Resources;

namespace SolneLio.Active_Administrator.Restore
{
    /// <summary>
    /// The toolbar images of the restore objects list.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolneLio.Active_Administrator.Restore.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap delete21
        {
            get { return (Bitmap)ResourceManager.GetObject("delete21"); }
        }

        internal static Bitmap document_into1
        {
            get { return (Bitmap)ResourceManager.GetObject("document_into1"); }
        }

        internal static Bitmap find
        {
            get { return (Bitmap)ResourceManager.GetObject("find"); }
        }

        internal static Bitmap funnel_preferences
        {
            get { return (Bitmap)ResourceManager.GetObject("funnel_preferences"); }
        }
    }
}

/*
 * Serves shared image-list indexes for directory object icons: a static constructor builds one
 * ImageList, hands it to CADIconSupport, and caches an index per type and state so repeat requests
 * skip the wrapped helper.
 */
using System.Collections.Generic;
using SolneLio.ActiveAdministrator.AAHelper;
using System.Windows.Forms;
using System.Drawing;

namespace SolneLio.Active_Administrator.Common
{
    public class AdIconHelper
    {
        public static ImageList MasterImageList;
        private static CADIconSupport _wrappedIconHelper;

        private static Dictionary<string, int> _iconIndexHash;

        static AdIconHelper()
        {
            MasterImageList = new ImageList();
            _wrappedIconHelper = new CADIconSupport(MasterImageList);
            _iconIndexHash = new Dictionary<string, int>();
        }

        public static int GetAdObjectImageIndex(string adObjectType, bool selected, bool disabled)
        {
            // The key concatenates the type and both flags as text, so user with true and false
            // gives userTrueFalse, and each combination reaches the wrapped helper once.
            string hashKey = adObjectType + selected.ToString() + disabled.ToString();
            if (_iconIndexHash.ContainsKey(hashKey))
            {
                return _iconIndexHash[hashKey];
            }

            int listIndex = _wrappedIconHelper.GetADIcon(adObjectType, selected, disabled);
            Image finalImage = MasterImageList.Images[listIndex];
            _iconIndexHash.Add(hashKey, MasterImageList.Images.Count - 1);
            return _iconIndexHash[hashKey];
        }
    }
}

/*
 * Sets the image of a list view item, either from the AD schema class name through AdIconHelper or
 * from one of the fixed icon resources converted to a bitmap.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Common.UI.Properties;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
	public static class IconExtensions
	{
		public static void SetADRuntimeIcon(this UltraListViewItem lvi, string schemaClassName)
		{
			// Uses the not-selected, not-disabled variant of the icon.
			lvi.SetADRuntimeIcon(schemaClassName, false, false);
		}

		public static void SetADRuntimeIcon(this UltraListViewItem lvi, string schemaClassName, bool selectedFlag, bool disabledFlag)
		{
			// The image for this class and state flags is chosen entirely by AdIconHelper.
			lvi.Appearance.Image = AdIconHelper.GetAdObjectImageIndex(schemaClassName, selectedFlag, disabledFlag);
		}

		public static void SetIconKey(this UltraListViewItem lvi)
		{
			// ToBitmap creates a new bitmap on each call, so each item gets its own image object.
			lvi.Appearance.Image = Resources.Key.ToBitmap();
		}

		public static void SetIconProperty(this UltraListViewItem lvi)
		{
			lvi.Appearance.Image = Resources.Property.ToBitmap();
		}

		public static void SetIconPropertySpecial(this UltraListViewItem lvi)
		{
			lvi.Appearance.Image = Resources.PropertySpecial.ToBitmap();
		}

		public static void SetIconPropertyNew(this UltraListViewItem lvi)
		{
			lvi.Appearance.Image = Resources.PropertyNew.ToBitmap();
		}
	}
}

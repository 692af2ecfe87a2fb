using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Adds the icon Active Directory's display specifiers give an object class (IDsDisplaySpecifier,
	/// dsuiext) to an image list. Where no icon can be had, a blank image of the list's size is
	/// added, so the returned index is always valid.
	/// </summary>
	public class CADIconSupport
	{
		private const uint DSGIF_ISNORMAL = 0x0;
		private const uint DSGIF_ISOPEN = 0x1;
		private const uint DSGIF_ISDISABLED = 0x2;
		private const uint DSGIF_GETDEFAULTICON = 0x10;

		[ComImport, Guid("1ab4a8c0-6a0b-11d2-ad49-00c04fa31a86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IDsDisplaySpecifier
		{
			[PreserveSig] int SetServer([MarshalAs(UnmanagedType.LPWStr)] string pszServer, [MarshalAs(UnmanagedType.LPWStr)] string pszUserName, [MarshalAs(UnmanagedType.LPWStr)] string pszPassword, uint dwFlags);
			[PreserveSig] int SetLanguageID(ushort langid);
			[PreserveSig] int GetDisplaySpecifier([MarshalAs(UnmanagedType.LPWStr)] string pszObjectClass, ref Guid riid, out IntPtr ppv);
			[PreserveSig] int GetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszObjectClass, uint dwFlags, IntPtr pszBuffer, int cchBuffer, out int presid);
			[PreserveSig] IntPtr GetIcon([MarshalAs(UnmanagedType.LPWStr)] string pszObjectClass, uint dwFlags, int cxImage, int cyImage);
		}

		[ComImport, Guid("1ab4a8c0-6a0b-11d2-ad49-00c04fa31a86")]
		private class DsDisplaySpecifier
		{
		}

		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		private readonly ImageList _imageList;
		private IDsDisplaySpecifier _displaySpecifier;

		public CADIconSupport(ImageList imageList)
		{
			_imageList = imageList;
		}

		private IDsDisplaySpecifier GetDisplaySpecifier()
		{
			if (_displaySpecifier == null)
				_displaySpecifier = (IDsDisplaySpecifier)new DsDisplaySpecifier();
			return _displaySpecifier;
		}

		/// <summary>
		/// Appends the icon of the class in the given state to the image list and returns its
		/// index.
		/// </summary>
		public int GetADIcon(string objectClass, bool selected, bool disabled)
		{
			uint flags = DSGIF_GETDEFAULTICON | (selected ? DSGIF_ISOPEN : DSGIF_ISNORMAL) | (disabled ? DSGIF_ISDISABLED : 0);
			Size size = _imageList.ImageSize;
			IntPtr hIcon = IntPtr.Zero;
			try
			{
				hIcon = GetDisplaySpecifier().GetIcon(objectClass, flags, size.Width, size.Height);
			}
			catch (Exception)
			{
				// No display specifier service on this host: the blank image below is used.
			}

			if (hIcon != IntPtr.Zero)
			{
				using (Icon icon = Icon.FromHandle(hIcon))
				{
					_imageList.Images.Add(icon.ToBitmap());
				}
				DestroyIcon(hIcon);
			}
			else
				_imageList.Images.Add(new Bitmap(size.Width, size.Height));

			return _imageList.Images.Count - 1;
		}
	}
}

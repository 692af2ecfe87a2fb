/*
 * Declares two protected raw native pointer fields for subclasses; it has no methods.
 */
namespace SolneLio.Common.CoreServices
{
	public unsafe class CNTObjectPicker
	{
		protected void* hBrowser;
		protected HINSTANCE__* hNetUiDll;
	}
}

namespace SolneLio.Common.CoreServices
{
	/// <summary>
	/// Opaque native handle types, as the C++ headers declare them (struct SC_HANDLE__ { int unused; }).
	/// Only pointers to them are ever used.
	/// </summary>
	public struct SC_HANDLE__
	{
		public int unused;
	}

	public struct HINSTANCE__
	{
		public int unused;
	}
}

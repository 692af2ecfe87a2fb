namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Settings of the running console taken from its command line.
	/// </summary>
	public static class ApplicationSettings
	{
		/// <summary>
		/// True when the console was started with /D; EventLogger records nothing otherwise.
		/// </summary>
		public static bool EventLogging;
	}
}

using System;
using System.ServiceProcess;

namespace SolneLio.AA.Server.Configuration
{
	/// <summary>
	/// Event arguments that carry a server configuration.
	/// </summary>
	public class AsmServerConfigurationEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SolneLio.AA.Server.Configuration.AsmServerConfigurationEventArgs"/> class.
		/// </summary>
		public AsmServerConfigurationEventArgs()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SolneLio.AA.Server.Configuration.AsmServerConfigurationEventArgs"/> class.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		public AsmServerConfigurationEventArgs(AsmServerConfiguration configuration)
		{
			this.Configuration = configuration;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the event arguments was handled.
		/// </summary>
		public bool Handled { get; set; }

		/// <summary>
		/// Gets or sets the configuration.
		/// </summary>
		/// <value>
		/// The configuration.
		/// </value>
		public AsmServerConfiguration Configuration { get; set; }
	}
}

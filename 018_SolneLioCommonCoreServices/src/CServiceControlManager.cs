/*
 * Holds one service control manager handle for one computer, got from Module1.API_OpenSCManager
 * either by the constructors or by a later Open call. Open prefixes the computer name with \\ when
 * that prefix is missing. A null handle becomes a Win32Exception that carries the last Win32
 * error. When the instance already holds a handle, a second Open opens nothing; it only checks
 * that the requested rights are a subset of the rights stored at the first open, and throws if
 * they are not. The static Open overloads do the same name cleanup and call, but they return the
 * raw handle instead of storing it. _Close releases the stored handle and nulls the field.
 */
namespace SolneLio.Common.CoreServices
{
	public unsafe partial class CServiceControlManager : System.IDisposable
	{
		protected string m_szDomainName;
		protected string m_szComputerName;
		protected ServiceControlManagerAccessEnum m_eCurrentRights;
		protected bool m_bFetchAsync;
		protected bool m_bDisposed;
		private SC_HANDLE__* m_hSCM;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Open. </summary>
		///
		///	<param name="RequestedAccess">	The requested access. </param>
		///	<param name="DatabaseName">   	Name of the database. </param>
		///-------------------------------------------------------------------------------------------------
		public void Open(ServiceControlManagerAccessEnum RequestedAccess, string DatabaseName)
		{
			// The held handle is reused, not reopened, so rights can only be widened by closing
			// first.
			if (m_hSCM != null)
			{
				ServiceControlManagerAccessEnum SCM_RIGHTS = m_eCurrentRights;
				//We already have a SCM handle, check the access rights
				if ((SCM_RIGHTS | RequestedAccess) != SCM_RIGHTS)
				{
					throw new System.Exception("The service control manager is already opened but does not contain the requested access level");
				}
				else
				{
					// we're good
				}
			}
			else //We don't have a handle so we'll get one
			{
				if (!string.IsNullOrEmpty(m_szComputerName))
				{
					string szCleanCompName = m_szComputerName;
					// A name that already starts with \\ is passed unchanged; otherwise the prefix
					// is added, so "srv" becomes "\\srv".
					if (!szCleanCompName.StartsWith(@"\\"))
					{
						szCleanCompName = @"\\" + szCleanCompName;
					}
					m_hSCM = Module1.API_OpenSCManager(szCleanCompName, DatabaseName, (uint)RequestedAccess);
					// A null return is treated as failure and reported with the last Win32 error
					// code.
					if (m_hSCM == null)
					{
						throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
					}
					// Rights are recorded only after a successful open, so a failed open leaves
					// the handle null and the rights unchanged.
					m_eCurrentRights = RequestedAccess;
					m_bDisposed = false;
				}
				else
				{
					// A null or empty computer name is rejected here rather than passed to the
					// API.
					throw new System.Exception("No computer name was specified");
				}
			}
		}

		//Overloads

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Opens the service control manager. </summary>
        ///
        ///	<exception cref="System.ComponentModel.Win32Exception">	Thrown when the control manager can
        /// 														not be opened. </exception>
        ///-------------------------------------------------------------------------------------------------
        public void Open(ServiceControlManagerAccessEnum RequestedAccess)
		{
			this.Open(RequestedAccess, "ServicesActive");
		}

        ///-------------------------------------------------------------------------------------------------
        /// <summary>	Opens the service control manager. </summary>
        ///
        ///	<exception cref="System.ComponentModel.Win32Exception">	Thrown when the control manager can
        /// 														not be opened. </exception>
        ///-------------------------------------------------------------------------------------------------
        public void Open()
		{
			// Open with the default values
			this.Open(ServiceControlManagerAccessEnum.EnumerateService, "ServicesActive");
		}

		/// <summary>
		/// The handle returned here is not stored on any instance, so closing it is left to the
		/// caller.
		/// </summary>
		internal static SC_HANDLE__* Open(string ComputerName, ServiceControlManagerAccessEnum RequestedAccess, string DatabaseName)
		{
			// Do we have a computername
			if (!string.IsNullOrEmpty(ComputerName))
			{
				string szCleanCompName = ComputerName;
				if (!ComputerName.StartsWith(@"\\"))
				{
					szCleanCompName = @"\\" + ComputerName;
				}

				SC_HANDLE__* hSCM = Module1.API_OpenSCManager(szCleanCompName, DatabaseName, (uint)RequestedAccess);
				if (hSCM == null)
				{
					throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
				}
				return hSCM;
			}
			else
			{
				throw new System.Exception("No computer name was specified");
			}
		}

		internal static SC_HANDLE__* Open(string ComputerName, ServiceControlManagerAccessEnum RequestedAccess)
		{
			// Open with the default values
			return CServiceControlManager.Open(ComputerName, RequestedAccess, "ServicesActive");
		}

		/// <summary>
		/// Open runs inside the constructor, so construction throws if the manager can't be opened
		/// with the requested rights.
		/// </summary>
		public CServiceControlManager(string ComputerName, ServiceControlManagerAccessEnum RequestedAccess)
		{
			m_szDomainName = CComputer.GetDomainNameForComputer(ComputerName);
			m_szComputerName = ComputerName;
			m_hSCM = null;
			this.Open(RequestedAccess, "ServicesActive");
		}

		public CServiceControlManager(string DomainName, string ComputerName, ServiceControlManagerAccessEnum RequestedAccess)
		{
			m_szDomainName = DomainName;
			m_szComputerName = ComputerName;
			m_hSCM = null;
			this.Open(RequestedAccess, "ServicesActive");
		}

		/// <summary>
		/// Without an explicit access level, the manager is opened with EnumerateService only.
		/// </summary>
		public CServiceControlManager(string ComputerName)
		{
			m_szDomainName = CComputer.GetDomainNameForComputer(ComputerName);
			m_szComputerName = ComputerName;
			m_hSCM = null;
			this.Open(ServiceControlManagerAccessEnum.EnumerateService, "ServicesActive");
		}

		public CServiceControlManager(string DomainName, string ComputerName)
		{
			m_szDomainName = DomainName;
			m_szComputerName = ComputerName;
			m_hSCM = null;
			this.Open(ServiceControlManagerAccessEnum.EnumerateService, "ServicesActive");
		}

		/// <summary>
		/// Leaves the computer name unset, so Open throws until ComputerName has been assigned.
		/// </summary>
		public CServiceControlManager()
		{
		}

        void _Close()
        {
            // Nulling the field after closing makes a repeated call a no-op and makes IsOpen
            // report false.
            if (m_hSCM != null)
            {
                Module1.API_CloseServiceHandle(m_hSCM);
                m_hSCM = null;
            }
        }
	}
}

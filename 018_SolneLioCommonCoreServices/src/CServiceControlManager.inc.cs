using System;

namespace SolneLio.Common.CoreServices
{
	public unsafe partial class CServiceControlManager : System.IDisposable
	{
		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets or sets the domain name. </summary>
		///-------------------------------------------------------------------------------------------------
		public string DomainName
		{
			get
			{
				// Looked up lazily and cached; an empty result is looked up again on the next
				// read.
				if (string.IsNullOrEmpty(m_szDomainName))
				{
					if ((m_szComputerName != null) && (m_szComputerName != @""))
					{
						CComputer cp = new CComputer(m_szComputerName);
						m_szDomainName = cp.DomainName;
					}
				}
				return m_szDomainName;
			}
			set { m_szDomainName = value; }
		}

		public string ComputerName
		{
			get { return m_szComputerName; }
			// Changing the name does not reopen; an open handle still points at the previous
			// computer.
			set { m_szComputerName = value; }
		}

		public bool IsOpen
		{
			get { return m_hSCM != null; }
		}

		public ServiceControlManagerAccessEnum CurrentAccessRights
		{
			get { return (m_eCurrentRights); }
		}

		public bool FetchAsync
		{
			get { return m_bFetchAsync; }
			set { m_bFetchAsync = value; }
		}

		/// <summary>
		/// Event fires when a object has been found
		/// </summary>
		public event FoundObjectHandler OnFoundObject;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Raise on found object. </summary>
		///
		///	<param name="foundObject"> The object that was found. </param>
		///	<param name="cancel"> If we should cancel the query. </param>
		///-------------------------------------------------------------------------------------------------
		protected void raise_OnFoundObject(object foundObject, ref bool cancel)
		{
			// Copied first so that a handler removed on another thread between the check and the
			// call cannot cause a null invocation.
			var handler = OnFoundObject;
			if (handler != null)
			{
				// All handlers share the same Cancel variable, so each one sees what earlier
				// handlers set.
				handler(foundObject, ref cancel);
			}
		}

		/// <summary>
		/// Event fires when the query operation is complete
		/// </summary>
		public event OperationCompleteHandler OnOperationComplete;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Raise on operation complete. </summary>
		///-------------------------------------------------------------------------------------------------
		protected void raise_OnOperationComplete()
		{
			var handler = OnOperationComplete;
			if (handler != null)
			{
				handler();
			}
		}

		public void Close()
		{
			// Does not reset the recorded rights, so CurrentAccessRights and HasAccessRight still
			// report the last opened mask.
			if (m_hSCM != null)
			{
				Module1.API_CloseServiceHandle(m_hSCM);
				m_hSCM = null;
			}
		}

		public bool HasAccessRight(ServiceControlManagerAccessEnum Right)
		{
			ServiceControlManagerAccessEnum RIGHTS = m_eCurrentRights;
			// An empty Right always passes, since OR with zero changes nothing.
			return ((RIGHTS | Right) == RIGHTS);
		}

		/// <summary>
		/// Borrowed: the instance still owns this handle and closes it.
		/// </summary>
		internal SC_HANDLE__* hSCM
		{
			get { return (m_hSCM); }
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				_Close();
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Dispose. </summary>
		///-------------------------------------------------------------------------------------------------
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}

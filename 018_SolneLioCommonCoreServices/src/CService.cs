using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolneLio.Common.CoreServices
{
	/// <summary>
	/// A Windows service on a machine. The constructor reads the start type, the account and the
	/// recovery options once; SetStartupType, SetStartupAccount and SetServiceDescription write at
	/// once, while changes to RecoveryActions and RecoveryResetPeriod are written by
	/// UpdateRecoveryOptions.
	/// </summary>
	public unsafe class CService
	{
		/// <summary>
		/// One failure action of the service (SC_ACTION): what the SCM does on a failure and how long
		/// it waits first.
		/// </summary>
		public class RecoveryAction
		{
			public ServiceRecoveryActionEnum Action;
			public uint DelayMilliseconds;

			public RecoveryAction(ServiceRecoveryActionEnum Action, uint DelayMilliseconds)
			{
				this.Action = Action;
				this.DelayMilliseconds = DelayMilliseconds;
			}
		}

		protected string m_szComputerName;
		protected string m_szServiceName;
		protected ServiceStartTypeEnum m_eStartType;
		protected string m_szServiceStartName;
		protected List<RecoveryAction> m_RecoveryActions = new List<RecoveryAction>();
		protected uint m_nRecoveryResetPeriod;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Opens the service on the computer and reads its configuration. </summary>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when the service control
		/// 														manager or the service can not be
		/// 														opened or read. </exception>
		///-------------------------------------------------------------------------------------------------
		public CService(string ComputerName, string ServiceName)
		{
			m_szComputerName = ComputerName;
			m_szServiceName = ServiceName;
			Refresh();
		}

		public string ComputerName
		{
			get { return m_szComputerName; }
		}

		public string ServiceName
		{
			get { return m_szServiceName; }
		}

		public ServiceStartTypeEnum StartType
		{
			get { return m_eStartType; }
		}

		/// <summary>
		/// The account the service logs on as, for example LocalSystem or DOMAIN\user.
		/// </summary>
		public string ServiceStartName
		{
			get { return m_szServiceStartName; }
		}

		/// <summary>
		/// The actions for the first, second and subsequent failures, in that order.
		/// </summary>
		public List<RecoveryAction> RecoveryActions
		{
			get { return m_RecoveryActions; }
		}

		/// <summary>
		/// Seconds without a failure after which the failure count is reset to zero.
		/// </summary>
		public uint RecoveryResetPeriod
		{
			get { return m_nRecoveryResetPeriod; }
			set { m_nRecoveryResetPeriod = value; }
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Reads the configuration and the recovery options again. </summary>
		///-------------------------------------------------------------------------------------------------
		public void Refresh()
		{
			SC_HANDLE__* hSCM = CServiceControlManager.Open(m_szComputerName, ServiceControlManagerAccessEnum.Connect);
			try
			{
				SC_HANDLE__* hService = OpenService(hSCM, ServiceAccessEnum.QueryConfig);
				try
				{
					Module1.QUERY_SERVICE_CONFIG config = QueryConfig(hService);
					m_eStartType = (ServiceStartTypeEnum)config.dwStartType;
					m_szServiceStartName = config.lpServiceStartName;

					IntPtr buffer = QueryConfig2(hService, Module1.SERVICE_CONFIG_FAILURE_ACTIONS);
					try
					{
						m_nRecoveryResetPeriod = ReadFailureActions(buffer, m_RecoveryActions);
					}
					finally
					{
						Marshal.FreeHGlobal(buffer);
					}
				}
				finally
				{
					Module1.API_CloseServiceHandle(hService);
				}
			}
			finally
			{
				Module1.API_CloseServiceHandle(hSCM);
			}
		}

		public void SetStartupType(ServiceStartTypeEnum StartType)
		{
			ChangeConfig((uint)StartType, null, null);
			m_eStartType = StartType;
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Sets the account the service logs on as. </summary>
		///
		/// <param name="AccountName">	Name of the account (DOMAIN\user). </param>
		/// <param name="Password">   	The password of the account. </param>
		///-------------------------------------------------------------------------------------------------
		public void SetStartupAccount(string AccountName, string Password)
		{
			ChangeConfig(Module1.SERVICE_NO_CHANGE, AccountName, Password);
			m_szServiceStartName = AccountName;
		}

		public void SetServiceDescription(string Description)
		{
			SC_HANDLE__* hSCM = CServiceControlManager.Open(m_szComputerName, ServiceControlManagerAccessEnum.Connect);
			try
			{
				SC_HANDLE__* hService = OpenService(hSCM, ServiceAccessEnum.ChangeConfig);
				try
				{
					Module1.SERVICE_DESCRIPTION info = new Module1.SERVICE_DESCRIPTION();
					info.lpDescription = Description;
					if (!Module1.API_ChangeServiceConfig2(hService, Module1.SERVICE_CONFIG_DESCRIPTION, ref info))
					{
						throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
					}
				}
				finally
				{
					Module1.API_CloseServiceHandle(hService);
				}
			}
			finally
			{
				Module1.API_CloseServiceHandle(hSCM);
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Writes RecoveryActions and RecoveryResetPeriod to the service. </summary>
		///-------------------------------------------------------------------------------------------------
		public void UpdateRecoveryOptions()
		{
			SC_HANDLE__* hSCM = CServiceControlManager.Open(m_szComputerName, ServiceControlManagerAccessEnum.Connect);
			try
			{
				// A restart action needs the right to start the service as well.
				SC_HANDLE__* hService = OpenService(hSCM, ServiceAccessEnum.ChangeConfig | ServiceAccessEnum.Start);
				try
				{
					Module1.SERVICE_FAILURE_ACTIONS info;
					IntPtr actions = WriteFailureActions(m_RecoveryActions, m_nRecoveryResetPeriod, out info);
					try
					{
						if (!Module1.API_ChangeServiceConfig2(hService, Module1.SERVICE_CONFIG_FAILURE_ACTIONS, ref info))
						{
							throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
						}
					}
					finally
					{
						Marshal.FreeHGlobal(actions);
					}
				}
				finally
				{
					Module1.API_CloseServiceHandle(hService);
				}
			}
			finally
			{
				Module1.API_CloseServiceHandle(hSCM);
			}
		}

		/// <summary>
		/// Reads a SERVICE_FAILURE_ACTIONS buffer into the list and returns its reset period.
		/// </summary>
		internal static uint ReadFailureActions(IntPtr buffer, List<RecoveryAction> list)
		{
			Module1.SERVICE_FAILURE_ACTIONS info = (Module1.SERVICE_FAILURE_ACTIONS)Marshal.PtrToStructure(buffer, typeof(Module1.SERVICE_FAILURE_ACTIONS));
			list.Clear();
			int size = Marshal.SizeOf(typeof(Module1.SC_ACTION));
			for (int i = 0; i < info.cActions; i++)
			{
				Module1.SC_ACTION action = (Module1.SC_ACTION)Marshal.PtrToStructure(new IntPtr(info.lpsaActions.ToInt64() + i * size), typeof(Module1.SC_ACTION));
				list.Add(new RecoveryAction((ServiceRecoveryActionEnum)action.Type, action.Delay));
			}
			return info.dwResetPeriod;
		}

		/// <summary>
		/// Fills a SERVICE_FAILURE_ACTIONS from the list. The reboot message and the command are left
		/// unchanged (null). Returns the SC_ACTION array, which the caller frees with FreeHGlobal.
		/// </summary>
		internal static IntPtr WriteFailureActions(List<RecoveryAction> list, uint resetPeriod, out Module1.SERVICE_FAILURE_ACTIONS info)
		{
			int size = Marshal.SizeOf(typeof(Module1.SC_ACTION));
			IntPtr actions = Marshal.AllocHGlobal(Math.Max(1, list.Count) * size);
			for (int i = 0; i < list.Count; i++)
			{
				Module1.SC_ACTION action;
				action.Type = (uint)list[i].Action;
				action.Delay = list[i].DelayMilliseconds;
				Marshal.StructureToPtr(action, new IntPtr(actions.ToInt64() + i * size), false);
			}
			info = new Module1.SERVICE_FAILURE_ACTIONS();
			info.dwResetPeriod = resetPeriod;
			info.cActions = (uint)list.Count;
			info.lpsaActions = actions;
			return actions;
		}

		void ChangeConfig(uint StartType, string AccountName, string Password)
		{
			SC_HANDLE__* hSCM = CServiceControlManager.Open(m_szComputerName, ServiceControlManagerAccessEnum.Connect);
			try
			{
				SC_HANDLE__* hService = OpenService(hSCM, ServiceAccessEnum.ChangeConfig);
				try
				{
					if (!Module1.API_ChangeServiceConfig(hService, Module1.SERVICE_NO_CHANGE, StartType, Module1.SERVICE_NO_CHANGE,
						null, null, IntPtr.Zero, null, AccountName, Password, null))
					{
						throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
					}
				}
				finally
				{
					Module1.API_CloseServiceHandle(hService);
				}
			}
			finally
			{
				Module1.API_CloseServiceHandle(hSCM);
			}
		}

		SC_HANDLE__* OpenService(SC_HANDLE__* hSCM, ServiceAccessEnum Access)
		{
			SC_HANDLE__* hService = Module1.API_OpenService(hSCM, m_szServiceName, (uint)Access);
			if (hService == null)
			{
				throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
			}
			return hService;
		}

		static Module1.QUERY_SERVICE_CONFIG QueryConfig(SC_HANDLE__* hService)
		{
			uint needed;
			Module1.API_QueryServiceConfig(hService, IntPtr.Zero, 0, out needed);
			IntPtr buffer = Marshal.AllocHGlobal((int)needed);
			try
			{
				if (!Module1.API_QueryServiceConfig(hService, buffer, needed, out needed))
				{
					throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
				}
				return (Module1.QUERY_SERVICE_CONFIG)Marshal.PtrToStructure(buffer, typeof(Module1.QUERY_SERVICE_CONFIG));
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}

		/// <summary>
		/// Returns the filled buffer; the caller frees it with FreeHGlobal.
		/// </summary>
		static IntPtr QueryConfig2(SC_HANDLE__* hService, uint InfoLevel)
		{
			uint needed;
			Module1.API_QueryServiceConfig2(hService, InfoLevel, IntPtr.Zero, 0, out needed);
			IntPtr buffer = Marshal.AllocHGlobal((int)needed);
			if (!Module1.API_QueryServiceConfig2(hService, InfoLevel, buffer, needed, out needed))
			{
				int error = Marshal.GetLastWin32Error();
				Marshal.FreeHGlobal(buffer);
				throw new System.ComponentModel.Win32Exception(error);
			}
			return buffer;
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace SolneLio.Common.CoreServices
{
	/// <summary>
	/// A computer by name: its domain and its shares.
	/// </summary>
	public class CComputer
	{
		protected string m_szComputerName;
		protected string m_szDomainName;

		public CComputer(string ComputerName)
		{
			m_szComputerName = ComputerName;
		}

		public string ComputerName
		{
			get { return m_szComputerName; }
		}

		/// <summary>
		/// The (NetBIOS) domain or workgroup the computer belongs to; looked up on first read.
		/// </summary>
		public string DomainName
		{
			get
			{
				if (string.IsNullOrEmpty(m_szDomainName))
				{
					m_szDomainName = GetDomainNameForComputer(m_szComputerName);
				}
				return m_szDomainName;
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets the domain name of a computer (NetWkstaGetInfo, level 100). </summary>
		///
		/// <returns>	The domain name, or an empty string when the computer can not be asked. </returns>
		///-------------------------------------------------------------------------------------------------
		public static string GetDomainNameForComputer(string ComputerName)
		{
			IntPtr buffer;
			if (Module1.API_NetWkstaGetInfo(ComputerName, 100, out buffer) != 0)
			{
				return string.Empty;
			}
			try
			{
				Module1.WKSTA_INFO_100 info = (Module1.WKSTA_INFO_100)Marshal.PtrToStructure(buffer, typeof(Module1.WKSTA_INFO_100));
				return info.wki100_langroup;
			}
			finally
			{
				Module1.API_NetApiBufferFree(buffer);
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Gets the shares of the computer (NetShareEnum, level 2). </summary>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when the shares can not be
		/// 														enumerated. </exception>
		///-------------------------------------------------------------------------------------------------
		public CShare.CShareSortedList GetShares()
		{
			CShare.CShareSortedList list = new CShare.CShareSortedList();
			IntPtr buffer;
			uint read, total, resume = 0;
			int result = Module1.API_NetShareEnum(m_szComputerName, 2, out buffer, Module1.MAX_PREFERRED_LENGTH, out read, out total, ref resume);
			if (result != 0)
			{
				throw new System.ComponentModel.Win32Exception(result);
			}
			try
			{
				int size = Marshal.SizeOf(typeof(Module1.SHARE_INFO_2));
				for (int i = 0; i < read; i++)
				{
					Module1.SHARE_INFO_2 info = (Module1.SHARE_INFO_2)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(Module1.SHARE_INFO_2));
					list[info.shi2_netname] = new CShare(m_szComputerName, info.shi2_netname, info.shi2_path, info.shi2_remark, (ShareTypeEnum)info.shi2_type);
				}
			}
			finally
			{
				Module1.API_NetApiBufferFree(buffer);
			}
			return list;
		}
	}
}

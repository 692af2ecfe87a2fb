using System;
using System.Collections.Generic;

namespace SolneLio.Common.CoreServices
{
	/// <summary>
	/// A share on a computer, as NetShareEnum reports it.
	/// </summary>
	public class CShare
	{
		/// <summary>
		/// Shares of a computer keyed by share name; like Windows, the key ignores case.
		/// </summary>
		public class CShareSortedList : SortedList<string, CShare>
		{
			public CShareSortedList()
				: base(StringComparer.OrdinalIgnoreCase)
			{
			}
		}

		protected string m_szComputerName;
		protected string m_szName;
		protected string m_szLocalPath;
		protected string m_szRemark;
		protected ShareTypeEnum m_eType;

		public CShare(string ComputerName, string Name, string LocalPath, string Remark, ShareTypeEnum Type)
		{
			m_szComputerName = ComputerName;
			m_szName = Name;
			m_szLocalPath = LocalPath;
			m_szRemark = Remark;
			m_eType = Type;
		}

		public string ComputerName
		{
			get { return m_szComputerName; }
		}

		public string Name
		{
			get { return m_szName; }
		}

		/// <summary>
		/// The shared folder's path on the computer itself, for example C:\Program Files\App.
		/// </summary>
		public string LocalPath
		{
			get { return m_szLocalPath; }
		}

		public string Remark
		{
			get { return m_szRemark; }
		}

		public ShareTypeEnum Type
		{
			get { return m_eType; }
		}
	}
}

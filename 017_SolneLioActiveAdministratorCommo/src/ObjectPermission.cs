/*
 * Mutable holder for one permission entry, made of five strings and three long values. Each
 * property reads or writes its field directly with no validation, so unset strings stay null and
 * unset numbers stay zero.
 */
namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// ObjectPermissionContainer.getPermissionAt returns a new instance of this class with all
	/// these defaults when the index is past the end.
	/// </summary>
	public class ObjectPermission
	{
		private string m_strType;
		
		private string m_strPermissions;
		
		private string m_strAppliesTo;
		
		private long m_lType;
		
		private long m_lMask;
		
		private long m_lflag;
		
		private string m_strObj;
		
		private string m_strInhObj;
		
		public string strType
		{
			get
			{
				return m_strType;
			}
			set
			{
				m_strType = value;
			}
		}
		
		public string strPermissions
		{
			get
			{
				return m_strPermissions;
			}
			set
			{
				m_strPermissions = value;
			}
		}
		
		public string strAppliesTo
		{
			get
			{
				return m_strAppliesTo;
			}
			set
			{
				m_strAppliesTo = value;
			}
		}

		public long lType
		{
			get
			{
				return m_lType;
			}
			set
			{
				m_lType = value;
			}
		}

		public long lMask
		{
			get
			{
				return m_lMask;
			}
			set
			{
				m_lMask = value;
			}
		}

		public long lflag
		{
			get
			{
				return m_lflag;
			}
			set
			{
				m_lflag = value;
			}
		}

		public string strObj
		{
			get
			{
				return m_strObj;
			}
			set
			{
				m_strObj = value;
			}
		}
		
		public string strInhObj
		{
			get
			{
				return m_strInhObj;
			}
			set
			{
				m_strInhObj = value;
			}
		}
	}
}

namespace SolneLio.Common.CoreServices.Utility
{
	public class CINI
{
		/// <summary>
		/// Full path of the file given to the constructor, passed to every write. A relative name
		/// is resolved against the working directory, where the existence check found it.
		/// </summary>
		protected string m_szFileName;

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Constructor. </summary>
		///
		/// <param name="iniFileName">	Filename of the ini file. </param>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when an error occurs on a
		/// 														Windows Api call. </exception>
		///-------------------------------------------------------------------------------------------------
		public CINI(string iniFileName)
		{
			// Only an existing file is accepted, and a missing file throws the same exception type
			// that the write methods use.
			if (System.IO.File.Exists(iniFileName))
			{
				this.m_szFileName = System.IO.Path.GetFullPath(iniFileName);
				return;
			}
			throw new System.ComponentModel.Win32Exception(2);
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Saves item to the INI file. </summary>
		///
		/// <param name="SectionName">	Name of the section. </param>
		/// <param name="KeyName">	  	Name of the key. </param>
		/// <param name="Value">	  	The value. </param>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when an error occurs on a
		/// 														Windows Api call. </exception>
		///-------------------------------------------------------------------------------------------------
		public void SaveItem(string SectionName, string KeyName, string Value)
		{
			// Creates the section or key if absent and overwrites an existing value.
			if (!Module1.API_WritePrivateProfileString(SectionName, KeyName, Value, this.m_szFileName))
			{
				// The error is read immediately after the failed call, before anything else can
				// overwrite it.
				throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Deletes the item from the INI file. </summary>
		///
		/// <param name="SectionName">	Name of the section. </param>
		/// <param name="KeyName">	  	Name of the key. </param>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when an error occurs on a
		/// 														Windows Api call. </exception>
		///-------------------------------------------------------------------------------------------------
    public void DeleteItem(string SectionName, string KeyName)
		{
			// A null value removes only this key; the section remains.
			if (!Module1.API_WritePrivateProfileString(SectionName, KeyName, null, this.m_szFileName))
			{
				throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
			}
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Deletes the section. </summary>
		///
		/// <param name="SectionName">	Name of the section. </param>
		///
		/// <exception cref="System.ComponentModel.Win32Exception">	Thrown when an error occurs on a
		/// 														Windows Api call. </exception>
		///-------------------------------------------------------------------------------------------------
public void DeleteSection(string SectionName)
{
    // A null key removes the whole section together with every key in it.
    if(!Module1.API_WritePrivateProfileString(SectionName, null, null, this.m_szFileName))
        throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
}
	}
}

namespace SolneLio.Common.DbLibrary.Services
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.IO;

	/// <summary>
	/// .Net wrapper for reading INI Files, with added functionality
    /// Added: 
    ///     GetSections Method,
    ///     Reset Method
	/// </summary>

	public class IniFile 
	{
        private string _path;

        /// <summary>
        /// Retrieve all the sections from the INI file
        /// </summary>
        /// <param name="lpReturnedString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")] public static extern int 
			GetPrivateProfileSectionNames(
            [MarshalAs(UnmanagedType.LPArray)]byte[] lpReturnedString, 
			int nSize, 
            string lpFileName);

        /// <summary>
        /// Retrieves all the keys in the specific section
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpReturnedString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionA")] public static extern int
            GetPrivateProfileSection(
            string lpAppName,
            [MarshalAs(UnmanagedType.LPArray)] byte[] lpReturnedString,
            int nSize,
            string lpFileName);

		//Attribute must be above a method -- These are using the kernel32.dll files
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(
			string section, 
			string key, 
			string val, 
			string filePath );

		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(
			string section, 
			string key, 
			string def, 

			StringBuilder retVal, 
			int size, 
			string filePath );

		/// <summary>
		/// The path is stored as given and handed to every kernel32 call.
		/// </summary>
		public IniFile(string INIPath)
		{
			_path = INIPath;
		}

		public void WriteValue(string Section, string Key, string Value)
		{
			WritePrivateProfileString( Section, Key, Value, _path );
		}

		public string ReadValue(string Section, string Key)
		{
			StringBuilder buffer = new StringBuilder(255);
			// A missing section or key yields the empty default, so it reads the same as an empty
			// value. The 255-character buffer holds the terminating null, so longer values come
			// back cut to 254 characters.
			GetPrivateProfileString( Section, Key, "", buffer, 255, _path );
			return buffer.ToString();
		}

        /// <summary>
        /// Empties the INI File
        /// </summary>
        public void Reset()
        {
            // FileMode.Truncate throws when the file is missing, so an absent file is left absent
            // rather than created.
            if (File.Exists(_path))
            {
                FileStream fs = new FileStream(_path, FileMode.Truncate, FileAccess.Write);
                fs.Close();
            }
        }

        /// <summary>
        /// Retrieves a collection of all the sections in the INI file
        /// </summary>
        /// <returns></returns>
        public string[] GetSections()
        {
            string[] strReturnedSections = null; 

            try
            {
                byte[] buffer = new byte[1];

                int minimumArray = 16883;
                // Seeding charsReturned with the minimum forces at least one call, since 16883 >=
                // 16883 - 2.
                int charsReturned = minimumArray;

                /* Loop until the GetPrivateProfileSectionNames returns a value that is 2 less than its max value.
                    If a buffer that is too small is supplied, it will return an array with a length of 2 less than the
                    a max array size.

                    This doubles the array every time it is too small.
                */

                for (int max = minimumArray; charsReturned != 0 && charsReturned >= max - 2; max *= 2)
                {
                    buffer = new byte[max];
                    charsReturned = GetPrivateProfileSectionNames(buffer, max, _path);
                }

                // The count excludes the list's final null, so dropping one more character removes
                // the last name's terminator and Split gives no trailing empty entry: "a\0b\0"
                // with a count of 4 becomes {"a", "b"}. With no sections the count is 0, GetString
                // throws and the method returns null.
                string sectionString = Encoding.ASCII.GetString(buffer, 0, charsReturned - 1); 
				strReturnedSections = sectionString.Split('\0');

				return strReturnedSections;
            }
            catch (Exception x)
            {
                // Any failure is only written to the console and the caller gets null.
                Console.WriteLine(x.Message);
            }

            return strReturnedSections;
        }
	}
}//namespace

using System.IO;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Initialization and runtime preferences of Active Templates
    /// </summary>
    internal sealed class Preferences
    {

        /// <summary>
        /// Creates new instance of the Preferences class for the specified storage file.
        /// </summary>
        /// <param name="fileName">File name of the active templates storage.</param>
        public Preferences(string fileName)
        {
            // Storage path and backup count start as null and 0 until set by the caller or a
            // provider.
            FileName = fileName;
        }

        /// <summary>
        /// Gets or sets the base path to the active templates storage
        /// </summary>
        public string StoragePath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the file name to the active templates storage
        /// </summary>
        public string FileName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the number of backup files to made when storing ActiveTemplate data
        /// </summary>
        public int BackupFilesCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets full path to the default ActiveTemplates storage
        /// </summary>
        public string FulllPath
        {
            // Path.Combine throws if StoragePath is still null.
            get
            {
                return Path.Combine(StoragePath, FileName);
            }
        }
    }
}

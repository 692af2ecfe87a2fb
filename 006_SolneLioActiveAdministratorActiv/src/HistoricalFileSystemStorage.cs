using System.Collections.Generic;
using System.IO;

namespace SolneLio.Active_Administrator.Active_Templates
{
	/// <summary>
	/// Wraps another storage and copies backup files before each save.
	/// </summary>
	internal sealed class HistoricalFileSystemStorage<T> : IStorage<T>
	{
		private IPreferencesProvider m_preferencesProvider;
		private Preferences m_userPreferences;
		private IStorage<T> m_storage;

		public HistoricalFileSystemStorage(IPreferencesProvider preferencesProvider, IStorage<T> storage)
		{
			m_preferencesProvider = preferencesProvider;
			m_userPreferences = preferencesProvider.ObtainPreferences();
			m_storage = storage;
		}

		public ICollection<T> Load()
		{
			return m_storage.Load();
		}

		public void Save(ICollection<T> container)
		{
			Rotate();
			m_storage.Save(container);
		}

		private void Rotate()
		{
			// Copies run from the highest number downward, so each file is copied before it would
			// be overwritten. Example with count 2: file1 is copied to file2, then the current
			// file (FulllPath) to file1.
			for (int i = m_userPreferences.BackupFilesCount; i > 0; i--)
			{
				string fileTo = string.Format("{0}{1}.xml", m_userPreferences.FulllPath, i);
				string fileFrom = i > 1 ? string.Format("{0}{1}.xml", m_userPreferences.FulllPath, i - 1) : m_userPreferences.FulllPath;

				// File.Copy with overwrite replaces an existing target.
				File.Copy(fileFrom, fileTo, true);
			}

			// The count grows by one on every save and is stored at once.
			m_userPreferences.BackupFilesCount += 1;
			m_preferencesProvider.StorePreferences(m_userPreferences);
		}

		private bool IsUpToDate()
		{
			return false;
		}
	}
}

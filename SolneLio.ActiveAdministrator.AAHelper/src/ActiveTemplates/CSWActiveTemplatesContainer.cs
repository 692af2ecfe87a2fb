using System;
using System.Collections.Generic;
using System.IO;

namespace SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates
{
	/// <summary>
	/// The templates of a template folder; every change is saved at once.
	/// </summary>
	public class CSWActiveTemplatesContainer
	{
		private readonly List<CSWActiveTemplate> _templates = new List<CSWActiveTemplate>();
		private string _fileName;

		/// <summary>
		/// Reads ActiveTemplates.xml of the folder; an empty folder name means the template folder.
		/// </summary>
		public void Load(string dir)
		{
			_fileName = dir == "" ? WActiveTemplates.TemplatesFile : Path.Combine(dir, WActiveTemplates.TemplatesFileName);
			_templates.Clear();
			if (File.Exists(_fileName))
			{
				foreach (WActiveTemplates.ActiveTemplate template in WActiveTemplates.GetHost().LoadTemplates(_fileName))
					_templates.Add(new CSWActiveTemplate(template));
			}
		}

		public void AddTemplate(CSWActiveTemplate template, int index)
		{
			if (template.Guid == "")
				template.Guid = System.Guid.NewGuid().ToString("B").ToUpperInvariant();
			_templates.Insert(index, template);
			Save();
		}

		public void ModifyTemplate(string uniqueId, CSWActiveTemplate template)
		{
			int index = IndexOf(uniqueId);
			template.Guid = uniqueId;
			_templates[index] = template;
			Save();
		}

		internal void RemoveTemplate(string uniqueId)
		{
			int index = IndexOf(uniqueId);
			if (index >= 0)
			{
				_templates.RemoveAt(index);
				Save();
			}
		}

		/// <summary>
		/// Replaces the template with the same ID, or adds it at the end.
		/// </summary>
		internal void Put(CSWActiveTemplate template)
		{
			int index = IndexOf(template.Guid);
			if (index >= 0)
				_templates[index] = template;
			else
				_templates.Add(template);
		}

		internal void Save()
		{
			WActiveTemplates.GetHost().SaveTemplates(_fileName, _templates);
		}

		private int IndexOf(string uniqueId)
		{
			return _templates.FindIndex(item => string.Equals(item.Guid, uniqueId, StringComparison.OrdinalIgnoreCase));
		}
	}
}

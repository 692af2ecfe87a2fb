/*
 * Reads and writes active templates as XML in one file. Load turns each TEMPLATE element into an
 * ActiveTemplate with its name, description, GUID and permission rules. Save rebuilds the whole
 * document from a collection and writes it over the file. Serialize and Deserialize mirror each
 * other, so a saved template loads back with the same ID and rule strings, and a failure while
 * reading a template is rethrown as an XmlException pointing at that element.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SolneLio.Active_Administrator.Active_Templates
{
	internal class ActiveTemplatesFileStorage : IStorage<ActiveTemplate>
	{
		private const string NODE_ROOT = "GarreNoXML";
		private const string NODE_TEMPLATES = "TEMPLATES";
		private const string NODE_TEMPLATE = "TEMPLATE";
		private const string NODE_TEMPLATE_NAME = "NAME";
		private const string NODE_TEMPLATE_DESCRIPTION = "DESCRIPTION";
		private const string NODE_TEMPLATE_GUID = "GUID";
		private const string NODE_PERMISSIONS = "PERMISSIONS";
		private const string NODE_PERMISSION = "PERMISSION";

		private string m_fileName;

		public ActiveTemplatesFileStorage(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentException("Active Templates storage file name can not be null or empty");
			}
			m_fileName = fileName;
		}

		public ICollection<ActiveTemplate> Load()
		{
			var container = new List<ActiveTemplate>();
			foreach (var activeTemplate in XMLHelper.StreamElements(m_fileName, NODE_TEMPLATE))
			{
				container.Add(Deserialize(activeTemplate));
			}
			// The read-only wrapper keeps callers from adding to the loaded list; input with no
			// TEMPLATE elements gives an empty collection.
			return new ReadOnlyCollection<ActiveTemplate>(container);
		}

		public void Save(ICollection<ActiveTemplate> container)
		{
			if (container == null)
			{
				throw new ArgumentNullException("Container can not be null", "container");
			}

			var content = new XElement(NODE_ROOT,
									   new XElement(NODE_TEMPLATES,
													from x in container
													select Serialize(x)));
			// The query over the container runs while the XElement is built, so the whole tree
			// exists before the file is written; an empty container still writes the root and an
			// empty TEMPLATES element.
			content.Save(m_fileName);
		}

		private ActiveTemplate Deserialize(XElement item)
		{
			try
			{
				// A missing GUID, NAME or DESCRIPTION element, or an unparsable GUID, throws here
				// and is caught below.
				var resultItem = new ActiveTemplate((Guid)item.Element(NODE_TEMPLATE_GUID));
				resultItem.Name = item.Element(NODE_TEMPLATE_NAME).Value;
				resultItem.Description = item.Element(NODE_TEMPLATE_DESCRIPTION).Value;

				foreach (var permissionNode in item.Elements(NODE_PERMISSIONS).Elements(NODE_PERMISSION))
				{
					resultItem.AddRuleInfo(new ActiveDirectoryAccessRuleInfo(permissionNode.Value));
				}
				return resultItem;
			}
			catch (Exception exception)
			{
				IXmlLineInfo lineInfo = item;
				// Line and position come from the element when line info was kept while parsing;
				// otherwise they are zero.
				throw new XmlException(exception.Message, exception, lineInfo.LineNumber, lineInfo.LinePosition);
			}
		}

		private XElement Serialize(ActiveTemplate item)
		{
			return new XElement(NODE_TEMPLATE,
								new XElement(NODE_TEMPLATE_NAME, item.Name),
								new XElement(NODE_TEMPLATE_DESCRIPTION, item.Description),
								new XElement(NODE_TEMPLATE_GUID, item.ID.ToString("B").ToUpperInvariant()),
								new XElement(NODE_PERMISSIONS, from arInfo in item.GetAccessRules
															   select new XElement(NODE_PERMISSION, arInfo.ToString())));
		}
	}
}

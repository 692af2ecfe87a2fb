/*
 * Reads and writes the applied-paths map as an XML file. Each path becomes an APPLIEDPATH element
 * whose PATH child holds the path text followed by a TEMPLATES list. Each TEMPLATE holds a GUID
 * element whose text is the template ID and whose TRUSTEES child lists one SID element per
 * principal string. The readers depend on this nesting, so SerializePath and the Deserialize
 * methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SolneLio.Active_Administrator.Active_Templates
{
	internal class AppliedPathsFileStorage : IStorage<AppliedPath>
	{
		private const string NODE_ROOT = "GarreNoXML";
		private const string NODE_APPLIEDTEMPLATES = "APPLIEDTEMPLATES";
		private const string NODE_APPLIEDPATH = "APPLIEDPATH";
		private const string NODE_APPLIEDPATH_PATH = "PATH";

		private const string NODE_TEMPLATES = "TEMPLATES";
		private const string NODE_TEMPLATE = "TEMPLATE";
		private const string NODE_TEMPLATE_GUID = "GUID";

		private const string NODE_TRUSTEES = "TRUSTEES";
		private const string NODE_TRUSTEE_SID = "SID";

		private string m_fileName;

		public AppliedPathsFileStorage(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentException("Applied paths storage file name can not be null or empty");
			}
			m_fileName = fileName;
		}

		public ICollection<AppliedPath> Load()
		{
			var container = new List<AppliedPath>();
			// Streams PATH elements rather than APPLIEDPATH, since the path text and its templates
			// both sit inside PATH.
			foreach (var appliedPath in XMLHelper.StreamElements(m_fileName, NODE_APPLIEDPATH_PATH))
			{
				container.Add(DeserializePath(appliedPath));
			}
			return new ReadOnlyCollection<AppliedPath>(container);
		}

		public void Save(ICollection<AppliedPath> container)
		{
			if (container == null)
			{
				throw new ArgumentNullException("Container can not be null", "container");
			}
			var content = new XElement(NODE_ROOT, new XElement(NODE_APPLIEDTEMPLATES, from x in container
																					   select SerializePath(x)));
			content.Save(m_fileName);
		}

		private AppliedPath DeserializePath(XElement item)
		{
			try
			{
				// PATH has mixed content, and its Value would join the text of every nested SID,
				// so only its first text node is taken; a PATH with no text makes First throw.
				var appliedPath = item.Nodes().OfType<XText>().First().Value;
				var appliedTemplates = from appliedTemplate in item.Elements(NODE_TEMPLATES).Elements(NODE_TEMPLATE)
									   select DeserializeTemplate(appliedTemplate);
				// The template query is lazy and runs when the constructor copies it, so template
				// errors surface inside this try and get wrapped again with this PATH element's
				// position.
				AppliedPath result = new AppliedPath(appliedPath, appliedTemplates);
				return result;
			}
			catch (Exception exception)
			{
				IXmlLineInfo lineInfo = item;
				throw new XmlException(exception.Message, exception, lineInfo.LineNumber, lineInfo.LinePosition);
			}
		}

		private XElement SerializePath(AppliedPath item)
		{
			return new XElement(NODE_APPLIEDPATH,
								new XElement(NODE_APPLIEDPATH_PATH,
											 item.Path,
											 new XElement(NODE_TEMPLATES,
														  from template in item.AppliedActiveTemplates
														  select
															  new XElement(NODE_TEMPLATE,
																		   new XElement(NODE_TEMPLATE_GUID,
																						template.ID.ToString("B").ToUpperInvariant(),
																						new XElement(NODE_TRUSTEES,
																									 from trustee in template.PrincipalSSdls
																									 select new XElement(NODE_TRUSTEE_SID, trustee)))))
											 )
								);
		}

		private AppliedActiveTemplate DeserializeTemplate(XElement item)
		{
			try
			{
				// As with PATH, the GUID element's own text is its first text node, and the braced
				// form written by SerializePath parses back through new Guid.
				var templateId = new Guid(item.Element(NODE_TEMPLATE_GUID).Nodes().OfType<XText>().First().Value);
				var ssdls = item.Element(NODE_TEMPLATE_GUID).Elements(NODE_TRUSTEES).Elements(NODE_TRUSTEE_SID);
				List<string> resultSsdls = (from trusteeItem in ssdls
											select trusteeItem.Value).ToList();

				AppliedActiveTemplate result = new AppliedActiveTemplate(templateId, resultSsdls);
				return result;
			}
			catch (Exception exception)
			{
				IXmlLineInfo lineInfo = item;
				throw new XmlException(exception.Message, exception, lineInfo.LineNumber, lineInfo.LinePosition);
			}
		}
	}
}

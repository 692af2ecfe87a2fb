using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Streams matching elements one at a time so that a large file is never loaded whole.
    /// </summary>
    internal static class XMLHelper
    {
        /// <summary>
        /// Helper method allowing to read given document reader by reader.
        /// </summary>
        /// <param name="uri">File name of document to read elements from.</param>
        /// <param name="tagName">Tag elements should be retrieved of.</param>
        /// <returns>IEnumerable interface for foreach loop.</returns>
        internal static IEnumerable<XElement> StreamElements(string uri, string tagName)
        {
            // The file stays open until enumeration finishes or the enumerator is disposed; the
            // method is lazy, so nothing is read until iteration starts.
            using (XmlReader reader = XmlReader.Create(uri))
            {
                while (reader.ReadToFollowing(tagName))
                {
                    // ReadSubtree limits reading to the current element. The first Read positions
                    // the subtree reader on it, so that ReadFrom consumes exactly that element.
                    XmlReader treeReader = reader.ReadSubtree();
                    treeReader.Read();
                    // Once ReadFrom has consumed the subtree, the outer reader sits at the
                    // element's end, and ReadToFollowing carries on with the next match.
                    yield return XNode.ReadFrom(treeReader) as XElement;
                }
            }
        }
    }
}

/*
 * Keeps a profile as one in-memory XmlDocument guarded by a per-instance lock, and supplies the
 * static helpers that Xml also uses on documents it loads from disk. GetValue and SetValue take
 * the lock, then go through ReadEntry and WriteEntry, which find sections and entries with
 * FindChild by their name attribute. Values reach WriteEntry already turned into text by ToText,
 * so a null value there means removal.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace FAF.Common.Profile
{
    /// <summary>
    /// A profile held in memory as an XML document of the form
    /// &lt;profile&gt;&lt;section name="..."&gt;&lt;entry name="..."&gt;value&lt;/entry&gt;&lt;/section&gt;&lt;/profile&gt;.
    /// GetStream/SetStream give and take that document as text (e.g. to keep it in a database
    /// column).
    /// </summary>
    public class XmlMemory : Profile
    {
        private readonly object _lock = new object();
        /// <summary>
        /// SetStream replaces this document as a whole; every read and write of it happens under
        /// _lock.
        /// </summary>
        private XmlDocument _doc = NewDocument();

        public string GetStream()
        {
            lock (_lock)
            {
                return ToXmlText(_doc);
            }
        }

        /// <summary>
        /// Replaces every section with those of the given document; null or "" empties it.
        /// </summary>
        public void SetStream(string stream)
        {
            // Parsing runs before the lock is taken, so a malformed stream throws from LoadXml and
            // the current document stays in place.
            XmlDocument doc = string.IsNullOrEmpty(stream) ? NewDocument() : Parse(stream);
            lock (_lock)
            {
                _doc = doc;
            }
        }

        public override object GetValue(string section, string entry)
        {
            lock (_lock)
            {
                return ReadEntry(_doc, section, entry);
            }
        }

        public override void SetValue(string section, string entry, object value)
        {
            lock (_lock)
            {
                WriteEntry(_doc, section, entry, ToText(value));
            }
        }

        #region Document helpers shared with Xml

        internal static XmlDocument NewDocument()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement("profile"));
            return doc;
        }

        internal static XmlDocument Parse(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            if (doc.DocumentElement == null)
                doc.AppendChild(doc.CreateElement("profile"));
            return doc;
        }

        internal static string ToXmlText(XmlDocument doc)
        {
            // The override reports UTF-8, so Save writes encoding="utf-8" in the declaration
            // rather than the UTF-16 a plain StringWriter gives.
            using (StringWriter sw = new Utf8StringWriter())
            {
                doc.Save(sw);
                return sw.ToString();
            }
        }

        internal static string ReadEntry(XmlDocument doc, string section, string entry)
        {
            // FindChild returns null for a null parent, so a missing section yields null here
            // without a separate check.
            XmlElement node = FindChild(FindChild(doc.DocumentElement, "section", section), "entry", entry);
            return node == null ? null : node.InnerText;
        }

        internal static void WriteEntry(XmlDocument doc, string section, string entry, string value)
        {
            XmlElement sectionNode = FindChild(doc.DocumentElement, "section", section);
            XmlElement entryNode = FindChild(sectionNode, "entry", entry);
            // Removal leaves the section element in place even when it becomes empty; with no such
            // entry nothing changes.
            if (value == null)
            {
                if (entryNode != null)
                    sectionNode.RemoveChild(entryNode);
                return;
            }
            // For example, writing Window/Width = "800" to a new document adds a section named
            // Window holding an entry named Width with the text 800.
            if (sectionNode == null)
            {
                sectionNode = doc.CreateElement("section");
                sectionNode.SetAttribute("name", section);
                doc.DocumentElement.AppendChild(sectionNode);
            }
            if (entryNode == null)
            {
                entryNode = doc.CreateElement("entry");
                entryNode.SetAttribute("name", entry);
                sectionNode.AppendChild(entryNode);
            }
            entryNode.InnerText = value;
        }

        /// <summary>
        /// The child element of the given tag whose name attribute is name; null when there is
        /// none or parent is null.
        /// </summary>
        private static XmlElement FindChild(XmlElement parent, string tag, string name)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                // GetAttribute gives "" for a missing attribute, so a null name matches an unnamed
                // element; with duplicate names the first in document order wins.
                if (e != null && e.Name == tag && e.GetAttribute("name") == (name ?? ""))
                    return e;
            }
            return null;
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }

        #endregion
    }
}

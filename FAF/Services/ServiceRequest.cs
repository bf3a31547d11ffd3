/*
 * Holds what a sender fills in for one request and turns it into UTF-8 XML bytes: a request
 * element whose attributes come from the command and this object, then header, main and sub
 * elements, and, when a template is set, a body element with the filled template. Senders write
 * straight into these fields, and ServiceCommand.BuildRequest passes itself to ToXml. The template
 * is filled in two passes: repeated blocks are expanded per SUB row first, then the remaining
 * placeholders are filled from MAIN.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using FAF.Common.Data;

namespace FAF.Services
{
    /// <summary>
    /// What a sender holds for one request, and its XML form (the wire format is described at the
    /// top of FAF/Service/ServicePool/ServicePool.cs).
    /// </summary>
    internal class ServiceRequest
    {
        /// <summary>
        /// Kept non-null (the sender setters turn null into ""), since ToXml writes CommType and
        /// Skid as attributes without a null check.
        /// </summary>
        internal string CommType = string.Empty;
        internal string Skid = string.Empty;
        internal string XmlTemplate = string.Empty;
        internal readonly GeneralDictionary Headers = new GeneralDictionary();
        internal readonly GeneralDictionary Main = new GeneralDictionary();
        /// <summary>
        /// Every list entry must be an FID: ToXml and FillTemplate cast each entry and throw
        /// InvalidCastException otherwise.
        /// </summary>
        internal readonly Dictionary<string, ArrayList> Sub = new Dictionary<string, ArrayList>();

        /// <summary>
        /// The lazy body and the \k&lt;key&gt; back-reference make an END marker close only the
        /// START block of the same key.
        /// </summary>
        private static readonly Regex Block = new Regex(@"<!--\s*START_(?<key>\w+)_BLOCK\s*-->(?<body>.*?)<!--\s*END_\k<key>_BLOCK\s*-->", RegexOptions.Singleline);
        private static readonly Regex Placeholder = new Regex(@"\{(?<name>[^{}\s'""<>]+)\}");
        private static readonly Regex Declaration = new Regex(@"<\?xml[^>]*\?>");

        internal byte[] ToXml(ServiceCommand cmd, bool withClsId)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
            {
                w.WriteStartElement("request");
                w.WriteAttributeString("keyid", cmd.KeyId ?? string.Empty);
                w.WriteAttributeString("name", cmd.Name ?? string.Empty);
                w.WriteAttributeString("commtype", CommType);
                w.WriteAttributeString("skid", Skid);
                // Without withClsId the clsid attribute is still written, but empty.
                w.WriteAttributeString("clsid", withClsId ? cmd.ClsId ?? string.Empty : string.Empty);
                w.WriteAttributeString("sruse", cmd.SRUeseYn ? "Y" : "N");
                foreach (KeyValuePair<string, object> h in Headers) WriteField(w, "header", h.Key, h.Value);
                w.WriteStartElement("main");
                foreach (KeyValuePair<string, object> f in Main) WriteField(w, "field", f.Key, f.Value);
                w.WriteEndElement();
                foreach (KeyValuePair<string, ArrayList> s in Sub)
                {
                    w.WriteStartElement("sub");
                    w.WriteAttributeString("name", s.Key);
                    foreach (FID row in s.Value)
                    {
                        w.WriteStartElement("row");
                        foreach (KeyValuePair<string, string> f in row) WriteField(w, "field", f.Key, f.Value);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                if (!string.IsNullOrEmpty(XmlTemplate))
                {
                    w.WriteStartElement("body");
                    XmlReaderSettings rs = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment };
                    // The filled template must parse as a well-formed fragment, or the reader
                    // throws and no request bytes are built.
                    using (XmlReader r = XmlReader.Create(new StringReader(FillTemplate()), rs))
                        w.WriteNode(r, true);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            // Read only after the using block has disposed the writer, which flushes its output
            // into the stream.
            return ms.ToArray();
        }

        private static void WriteField(XmlWriter w, string element, string name, object value)
        {
            w.WriteStartElement(element);
            w.WriteAttributeString("name", name);
            w.WriteString(value == null ? string.Empty : value.ToString());
            w.WriteEndElement();
        }

        /// <summary>
        /// The MAIN block of the template (the whole template when it has none), each
        /// START_&lt;KEY&gt;_BLOCK in it repeated once per FID row of SUB[KEY], every {name} filled
        /// (from the row, else MAIN, else empty) and the XML declaration dropped.
        /// </summary>
        private string FillTemplate()
        {
            string text = XmlTemplate;
            // Only the first MAIN block is kept; the template text outside it is dropped.
            foreach (Match m in Block.Matches(XmlTemplate))
                if (m.Groups["key"].Value == "MAIN") { text = m.Groups["body"].Value; break; }

            // E.g. with SUB["ACCT"] holding two FID rows, START_ACCT_BLOCK with body <a v='{no}'/>
            // becomes two a elements; a key that is not in SUB removes the block.
            text = Block.Replace(text, m =>
            {
                ArrayList rows;
                StringBuilder sb = new StringBuilder();
                if (Sub.TryGetValue(m.Groups["key"].Value, out rows))
                    foreach (FID row in rows) sb.Append(Fill(m.Groups["body"].Value, row));
                return sb.ToString();
            });
            // This pass fills the placeholders outside blocks, with MAIN as the only source.
            return Declaration.Replace(Fill(text, null), string.Empty);
        }

        private string Fill(string text, FID row)
        {
            return Placeholder.Replace(text, m =>
            {
                string name = m.Groups["name"].Value;
                // A row's own field wins over a MAIN field of the same name.
                object value = row != null && row.ContainsKey(name) ? row[name] : Main[name];
                // Values are escaped for XML, e.g. A&B becomes A&amp;B, so the filled text still
                // parses.
                return SecurityElement.Escape(value == null ? string.Empty : value.ToString());
            });
        }
    }
}

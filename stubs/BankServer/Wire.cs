// Stand-in for the bank-side server: the request and reply documents of the service pool's wire
// format (described at the top of FAF/Service/ServicePool/ServicePool.cs in the client).
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace DRADEREX.BankServer
{
    /// <summary>
    /// One request: &lt;request keyid name commtype skid clsid sruse&gt; with &lt;header name&gt;,
    /// &lt;main&gt;&lt;field name&gt;, &lt;sub name&gt;&lt;row&gt;&lt;field name&gt; and an optional &lt;body&gt;.
    /// </summary>
    public class BankRequest
    {
        public string KeyId, CommType, Skid;
        public bool SrUse;
        public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Main = new Dictionary<string, string>();
        /// <summary>The filled template inside &lt;body&gt;; null without one.</summary>
        public XmlElement Body;

        public static BankRequest Parse(Stream s)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(s);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "request") throw new InvalidDataException("not a <request> document");
            BankRequest r = new BankRequest
            {
                KeyId = root.GetAttribute("keyid"),
                CommType = root.GetAttribute("commtype"),
                Skid = root.GetAttribute("skid"),
                SrUse = root.GetAttribute("sruse") == "Y",
            };
            foreach (XmlElement h in root.SelectNodes("header")) r.Headers[h.GetAttribute("name")] = h.InnerText;
            foreach (XmlElement f in root.SelectNodes("main/field")) r.Main[f.GetAttribute("name")] = f.InnerText;
            r.Body = root.SelectSingleNode("body") as XmlElement;
            return r;
        }

        public string Header(string name)
        {
            string v;
            return Headers.TryGetValue(name, out v) ? v : string.Empty;
        }

        public string MainField(string name)
        {
            string v;
            return Main.TryGetValue(name, out v) ? v : string.Empty;
        }

        /// <summary>A header, else the MAIN field of that name.</summary>
        public string Field(string name)
        {
            string v = Header(name);
            return v.Length > 0 ? v : MainField(name);
        }

        /// <summary>The first element of the body (e.g. S_CIB200002); null without a body.</summary>
        public XmlElement Block
        {
            get { return Body == null ? null : Body.SelectSingleNode("*") as XmlElement; }
        }

        /// <summary>The value attribute of &lt;name value='..'/&gt; in the body's first element.</summary>
        public string BlockValue(string name)
        {
            XmlElement e = Block == null ? null : Block.SelectSingleNode(name) as XmlElement;
            return e == null ? string.Empty : e.GetAttribute("value").Trim();
        }

        /// <summary>The session key: SKID, else the @session_key header.</summary>
        public string SessionKey
        {
            get { return Skid.Length > 0 ? Skid : Header("@session_key"); }
        }
    }

    /// <summary>A named reply table of string columns.</summary>
    public class BankTable
    {
        public string Name;
        public readonly List<string> Columns = new List<string>();
        public readonly List<string[]> Rows = new List<string[]>();

        public BankTable(string name, params string[] columns)
        {
            Name = name;
            Columns.AddRange(columns);
        }
    }

    /// <summary>
    /// &lt;reply code message changesession sessionkey&gt; with &lt;table name&gt;&lt;column name/&gt;..
    /// &lt;row&gt;&lt;value name&gt;..&lt;/value&gt;&lt;/row&gt;&lt;/table&gt;. Codes 900-999 are errors.
    /// </summary>
    public class BankReply
    {
        public string Code = "000", Message = "정상처리되었습니다.", SessionKey = string.Empty;
        public bool ChangeSession;
        public readonly List<BankTable> Tables = new List<BankTable>();

        public static BankReply Error(string code, string message)
        {
            return new BankReply { Code = code, Message = message };
        }

        public byte[] ToXml()
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("reply");
                w.WriteAttributeString("code", Code);
                w.WriteAttributeString("message", Message);
                w.WriteAttributeString("changesession", ChangeSession ? "Y" : "N");
                w.WriteAttributeString("sessionkey", SessionKey);
                foreach (BankTable t in Tables)
                {
                    w.WriteStartElement("table");
                    w.WriteAttributeString("name", t.Name);
                    foreach (string c in t.Columns)
                    {
                        w.WriteStartElement("column");
                        w.WriteAttributeString("name", c);
                        w.WriteEndElement();
                    }
                    foreach (string[] row in t.Rows)
                    {
                        w.WriteStartElement("row");
                        for (int i = 0; i < t.Columns.Count; i++)
                        {
                            w.WriteStartElement("value");
                            w.WriteAttributeString("name", t.Columns[i]);
                            w.WriteString(row[i]);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
    }
}

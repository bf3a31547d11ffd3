using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace FAF.Services.Data
{
    /// <summary>
    /// The reply to a request: result code and message, a session-key change, and named tables of
    /// string columns (see ServicePool.cs for the wire format).
    /// </summary>
    public class DataReceiver
    {
        public string ResultCode { get; private set; } = string.Empty;
        public string ResultMessage { get; private set; } = string.Empty;
        /// <summary>The server asks for a new session key in place of CurrentSessionKey.</summary>
        public bool ChangeSessionRequired { get; private set; }
        public string CurrentSessionKey { get; private set; } = string.Empty;

        /// <summary>Codes 900-999, and a code that is not a number, are errors.</summary>
        public bool IsError
        {
            get
            {
                int code;
                return !int.TryParse(ResultCode, out code) || code >= 900;
            }
        }

        private readonly Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>();

        /// <summary>
        /// A copy of the named table with column names and values trimmed of padding; null if the
        /// reply has no such table.
        /// </summary>
        public DataTable ToTable(string name)
        {
            return Copy(name, true);
        }

        internal DataTable Copy(string name, bool trim)
        {
            DataTable table;
            if (name == null || !_tables.TryGetValue(name, out table)) return null;
            table = table.Copy();
            if (trim)
            {
                foreach (DataColumn c in table.Columns) c.ColumnName = c.ColumnName.Trim();
                foreach (DataRow r in table.Rows)
                    foreach (DataColumn c in table.Columns)
                        if (r[c] is string) r[c] = ((string)r[c]).Trim();
                table.AcceptChanges();
            }
            return table;
        }

        internal void SetResult(string code, string message)
        {
            ResultCode = code;
            ResultMessage = message;
        }

        internal void Read(Stream reply)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(reply);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "reply") throw new InvalidDataException("The reply is not a <reply> document.");

            SetResult(root.GetAttribute("code"), root.GetAttribute("message"));
            ChangeSessionRequired = root.GetAttribute("changesession") == "Y";
            CurrentSessionKey = root.GetAttribute("sessionkey");

            foreach (XmlElement t in root.SelectNodes("table"))
            {
                DataTable table = new DataTable(t.GetAttribute("name"));
                foreach (XmlElement c in t.SelectNodes("column")) AddColumn(table, c.GetAttribute("name"));
                foreach (XmlElement r in t.SelectNodes("row"))
                {
                    XmlNodeList values = r.SelectNodes("value");
                    foreach (XmlElement v in values) AddColumn(table, v.GetAttribute("name"));
                    DataRow row = table.NewRow();
                    foreach (XmlElement v in values) row[v.GetAttribute("name")] = v.InnerText;
                    table.Rows.Add(row);
                }
                table.AcceptChanges();
                _tables[table.TableName] = table;
            }
        }

        private static void AddColumn(DataTable table, string name)
        {
            if (!table.Columns.Contains(name)) table.Columns.Add(name, typeof(string));
        }
    }

    /// <summary>
    /// The reply to a RALDATECDataSender.
    /// </summary>
    public class RALDATECDataReceiver : DataReceiver
    {
    }
}

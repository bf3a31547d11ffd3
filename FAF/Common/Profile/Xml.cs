using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace FAF.Common.Profile
{
    /// <summary>
    /// A profile kept in an XML file (same layout as XmlMemory). Each get reads the file as it is
    /// on disk and each set writes it back at once, so several instances on one file (and a file
    /// changed while the program runs) always agree. The file is created by the first set.
    /// </summary>
    public class Xml : Profile
    {
        // One lock per file, shared by every instance that opens it in this process.
        private static readonly Dictionary<string, object> _locks = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        private readonly string _fileName;
        private readonly object _lock;

        public Xml(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");
            _fileName = fileName;
            string key = Path.GetFullPath(fileName);
            lock (_locks)
            {
                if (!_locks.TryGetValue(key, out _lock))
                {
                    _lock = new object();
                    _locks.Add(key, _lock);
                }
            }
        }

        public override object GetValue(string section, string entry)
        {
            lock (_lock)
            {
                XmlDocument doc = Load();
                return doc == null ? null : XmlMemory.ReadEntry(doc, section, entry);
            }
        }

        public override void SetValue(string section, string entry, object value)
        {
            lock (_lock)
            {
                XmlDocument doc = Load() ?? XmlMemory.NewDocument();
                XmlMemory.WriteEntry(doc, section, entry, ToText(value));

                string folder = Path.GetDirectoryName(Path.GetFullPath(_fileName));
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                File.WriteAllText(_fileName, XmlMemory.ToXmlText(doc), new UTF8Encoding(false));
            }
        }

        /// <summary>
        /// The document on disk; null when the file does not exist or is empty.
        /// </summary>
        private XmlDocument Load()
        {
            if (!File.Exists(_fileName))
                return null;
            string text = File.ReadAllText(_fileName, Encoding.UTF8);
            return string.IsNullOrWhiteSpace(text) ? null : XmlMemory.Parse(text);
        }
    }
}

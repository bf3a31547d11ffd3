using Microsoft.Win32;

namespace FAF.Common.Profile
{
    /// <summary>
    /// A profile in the registry: under the root key and sub key given, a section is a further
    /// sub key ("" = the sub key itself) and an entry is a value name.
    /// </summary>
    public class Registry : Profile
    {
        private readonly RegistryKey _rootKey;
        private readonly string _subKey;

        public Registry(RegistryKey rootKey, string subKeyName)
        {
            _rootKey = rootKey;
            _subKey = subKeyName ?? "";
        }

        public override object GetValue(string section, string entry)
        {
            using (RegistryKey key = _rootKey.OpenSubKey(KeyPath(section), false))
            {
                return key == null ? null : key.GetValue(entry);
            }
        }

        public override void SetValue(string section, string entry, object value)
        {
            using (RegistryKey key = _rootKey.CreateSubKey(KeyPath(section)))
            {
                if (value == null)
                    key.DeleteValue(entry, false);
                else
                    key.SetValue(entry, ToText(value));
            }
        }

        private string KeyPath(string section)
        {
            string path = _subKey.Trim('\\');
            if (!string.IsNullOrEmpty(section))
                path = path.Length == 0 ? section : path + "\\" + section;
            return path;
        }
    }
}

using System;
using System.Globalization;

namespace FAF.Common.Profile
{
    /// <summary>
    /// Settings kept as entries inside named sections. A missing or unreadable entry gives the
    /// default the caller passes.
    /// </summary>
    public abstract class Profile
    {
        /// <summary>
        /// The stored value, or null when the section or entry does not exist.
        /// </summary>
        public abstract object GetValue(string section, string entry);

        /// <summary>
        /// Stores the value (as text; null removes the entry).
        /// </summary>
        public abstract void SetValue(string section, string entry, object value);

        public string GetValue(string section, string entry, string defaultValue)
        {
            object value = GetValue(section, entry);
            return value == null ? defaultValue : value.ToString();
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int result;
            object value = GetValue(section, entry);
            if (value is int)
                return (int)value;
            return value != null && int.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result)
                ? result : defaultValue;
        }

        public bool GetValue(string section, string entry, bool defaultValue)
        {
            object value = GetValue(section, entry);
            if (value is bool)
                return (bool)value;
            if (value is int)
                return (int)value != 0;
            string text = value == null ? null : value.ToString().Trim();
            bool result;
            if (bool.TryParse(text, out result))
                return result;
            if (text == "1")
                return true;
            if (text == "0")
                return false;
            return defaultValue;
        }

        public double GetValue(string section, string entry, double defaultValue)
        {
            double result;
            object value = GetValue(section, entry);
            if (value is double)
                return (double)value;
            return value != null && double.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result)
                ? result : defaultValue;
        }

        /// <summary>
        /// The text a value is stored as: culture-independent, so a number written on one PC
        /// reads back the same on another.
        /// </summary>
        protected static string ToText(object value)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

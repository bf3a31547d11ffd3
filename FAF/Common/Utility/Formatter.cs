using System.Globalization;
using System.Text;

namespace FAF.Common.Utility
{
    /// <summary>
    /// Display forms of stored texts. A text that does not fit the expected shape comes back
    /// unchanged.
    /// </summary>
    public static class Formatter
    {
        /// <summary>
        /// yyyyMMdd as yyyy{sep}MM{sep}dd (and yyyyMM as yyyy{sep}MM).
        /// </summary>
        public static string Date(string ymd, string separator)
        {
            if (!Validation.IsNumeric(ymd, 6, 8) || ymd.Length == 7)
                return ymd;
            string result = ymd.Substring(0, 4) + separator + ymd.Substring(4, 2);
            return ymd.Length == 8 ? result + separator + ymd.Substring(6, 2) : result;
        }

        /// <summary>
        /// An amount with thousands separators and no decimals, e.g. "1234567" as "1,234,567".
        /// </summary>
        public static string Currency(string amount)
        {
            return Currency(amount, 0);
        }

        /// <summary>
        /// An amount with thousands separators and the given number of decimals, e.g. "1234.5"
        /// with 2 as "1,234.50".
        /// </summary>
        public static string Currency(string amount, int decimals)
        {
            decimal value;
            if (string.IsNullOrEmpty(amount) ||
                !decimal.TryParse(amount.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return amount;
            return value.ToString("N" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A Korean telephone number with hyphens: 02-123-4567, 02-1234-5678, 031-123-4567,
        /// 010-1234-5678, 1588-1234.
        /// </summary>
        public static string TelephoneNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
                return number;
            StringBuilder sb = new StringBuilder();
            foreach (char c in number)
            {
                if (c >= '0' && c <= '9')
                    sb.Append(c);
                else if (c != '-' && c != ' ' && c != '(' && c != ')')
                    return number;
            }
            string d = sb.ToString();
            int area = d.StartsWith("02") ? 2 : 3;
            if (d.Length == 8 && !d.StartsWith("0"))
                return d.Substring(0, 4) + "-" + d.Substring(4);
            if (d.Length < area + 7 || d.Length > area + 8 || !d.StartsWith("0"))
                return number;
            int middle = d.Length - area - 4;
            return d.Substring(0, area) + "-" + d.Substring(area, middle) + "-" + d.Substring(area + middle);
        }
    }
}

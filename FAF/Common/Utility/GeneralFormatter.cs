using System;
using System.Globalization;

namespace FAF.Common.Utility
{
    /// <summary>
    /// A custom formatter for String.Format, e.g. String.Format(new XFormatter(), "{0:key}", code).
    /// Standard .NET format strings are handled by DefaultFormats; every other format key goes
    /// to HandleOtherFormats, which a product's formatter overrides with its own keys.
    /// </summary>
    public class GeneralFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null)
                return string.Empty;
            if (string.IsNullOrEmpty(format))
                return DefaultFormats(format, arg);
            return HandleOtherFormats(format, arg);
        }

        /// <summary>
        /// Formats the keys this formatter knows; the base knows none beyond DefaultFormats.
        /// </summary>
        protected virtual string HandleOtherFormats(string format, object arg)
        {
            return DefaultFormats(format, arg);
        }

        /// <summary>
        /// The value's own formatting in the current culture ("N0", "yyyy-MM-dd", ...); a format
        /// the value does not understand gives its plain text.
        /// </summary>
        protected string DefaultFormats(string format, object arg)
        {
            if (arg == null)
                return string.Empty;
            IFormattable formattable = arg as IFormattable;
            if (formattable == null || string.IsNullOrEmpty(format))
                return arg.ToString();
            try
            {
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return arg.ToString();
            }
        }
    }
}

/*
 * Hands the newly active culture to handlers; Localizer builds one per language change and passes
 * it to each.
 */
using System;
using System.Globalization;

namespace FAF.Common.Localization
{
    public class CultureInfoChangedEventArgs : EventArgs
    {
        /// <summary>The culture now active.</summary>
        public readonly CultureInfo cultureInfo;

        public CultureInfoChangedEventArgs(CultureInfo cultureInfo)
        {
            this.cultureInfo = cultureInfo;
        }
    }
}

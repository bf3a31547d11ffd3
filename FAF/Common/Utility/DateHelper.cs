using System;

namespace FAF.Common.Utility
{
    /// <summary>
    /// The PC's clock as the compact texts used in messages, keys and file names.
    /// </summary>
    public static class DateHelper
    {
        /// <summary>Today as yyyyMMdd.</summary>
        public static string CurrentDate()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>Now as yyyyMMddHHmmss.</summary>
        public static string CurrentDateTime()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}

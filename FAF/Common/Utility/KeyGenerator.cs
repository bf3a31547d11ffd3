using System;

namespace FAF.Common.Utility
{
    public static class KeyGenerator
    {
        /// <summary>
        /// A new unique key: 32 upper-case hexadecimal characters.
        /// </summary>
        public static string New()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }
    }
}

namespace FAF.Common.Utility
{
    public static class Validation
    {
        /// <summary>
        /// True when the text is digits only and its length lies in [minLength, maxLength].
        /// </summary>
        public static bool IsNumeric(string text, int minLength, int maxLength)
        {
            if (text == null || text.Length < minLength || text.Length > maxLength || text.Length == 0)
                return false;
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
    }
}

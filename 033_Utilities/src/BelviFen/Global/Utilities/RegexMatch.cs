using System.Text.RegularExpressions;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Input checks of the edit screens. Empty text passes the optional-field checks
    /// (IsCardnumber); the caller tests for required fields itself.
    /// </summary>
    public static class RegexMatch
    {
        /// <summary>
        /// Digits only (card numbers, passwords, codes).
        /// </summary>
        public static bool IsCardnumber(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^\d*$");
        }

        public static bool IsAllZero(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^0+$");
        }

        public static bool IsNumbersOrLowerLetters(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^[0-9a-z]+$");
        }

        public static bool IsEmail(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static bool IsFax(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^\+?[\d\s()-]+$");
        }

        public static bool MatchingIP(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }

        /// <summary>
        /// A host name such as terminal.example.local.
        /// </summary>
        public static bool MatchingServer(string text)
        {
            return Regex.IsMatch(text ?? string.Empty, @"^[A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?(\.[A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?)*$");
        }

        /// <summary>
        /// A PIN holds letters and digits; with correct set, other characters are dropped from text.
        /// </summary>
        public static bool IsPin(ref string text, bool correct)
        {
            return Check(ref text, correct, @"[^0-9A-Za-z]");
        }

        /// <summary>
        /// A name holds no separator that the terminals' user records use (';', tab, line breaks);
        /// with correct set, they are dropped from text.
        /// </summary>
        public static bool IsName(ref string text, bool correct)
        {
            return Check(ref text, correct, @"[;\t\r\n]");
        }

        private static bool Check(ref string text, bool correct, string invalid)
        {
            bool valid = !Regex.IsMatch(text ?? string.Empty, invalid);
            if (!valid && correct)
            {
                text = Regex.Replace(text, invalid, string.Empty);
            }
            return valid;
        }
    }
}

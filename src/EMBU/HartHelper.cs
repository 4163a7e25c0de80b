/*
 * Holds the HART text-field length limits and the shared rule that allowed characters are
 * printable ASCII, from space through tilde. ParametersHART uses it to filter keys, sanitize text
 * and validate fields.
 */
namespace EMBU
{
    // Вспомогательный класс для валидации
    public static class HartHelper
    {
        public const int MaxShortTag = 8;
        public const int MaxLongTag = 32;
        public const int MaxDescriptor = 16;
        public const int MaxMessage = 32;

        public static bool IsValidChar(char c)
        {
            return c >= ' ' && c <= '~';
        }

        /// <summary>
        /// Null or empty text counts as valid; otherwise the check fails on length first, then on
        /// any character outside the printable range.
        /// </summary>
        public static bool IsValidString(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length > maxLength) return false;

            foreach (char c in text)
            {
                if (!IsValidChar(c))
                    return false;
            }
            return true;
        }

        public static string FilterString(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;

            string result = "";
            foreach (char c in text)
            {
                if (IsValidChar(c))
                    result += c;
            }
            return result;
        }

        public static string Truncate(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text)) return text;
            if (text.Length <= maxLength) return text;
            return text.Substring(0, maxLength);
        }

        /// <summary>
        /// Filters before truncating, so dropped characters don't use up length: A\tBCD with limit
        /// 3 becomes ABCD, then ABC.
        /// </summary>
        public static string Sanitize(string text, int maxLength)
        {
            return Truncate(FilterString(text), maxLength);
        }
    }
}

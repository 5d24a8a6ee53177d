namespace Nimble.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal static class Extensions
    {
        /// <summary>
        /// True for null, empty, or whitespace-only strings.
        /// </summary>
        public static bool IsNullOrBlank(this String that)
        {
            return
                String.IsNullOrEmpty(that) ||
                that.Trim() == String.Empty;

        }

        /// <summary>
        /// Removing first matters: Add on an existing key is a no-op, so the entry would keep its
        /// old insertion position.
        /// </summary>
        public static void AddAsMostRecent(this HashSet<string> self, string keyname)
        {
            if (self == null) return;
            if (self.Contains(keyname))
            {
                self.Remove(keyname);
            }
            self.Add(keyname);
        }

        public static string NormalizeStringWindowsEOL(this string original)
        {
            return original.NormalizeStringEOL("\n", "\r\n");
        }

        /// <summary>
        /// All line ends, including lone "\r", are collapsed to "\n" before from is replaced with
        /// to. For example, "a\r\nb\rc" with ("\n", "\r\n") gives "a\r\nb\r\nc". Null input returns
        /// null.
        /// </summary>
        public static string NormalizeStringEOL(this string original, string from, string to)
        {
            if (original == null) return original;
            if (from == "\r\n" && to == "\n")
            {
                // always change mswin to unix,
                return original.Replace("\r\n", "\n")
                    .Replace("\r", "\n");
                // ^^^^^ oddball mac line ends
            }
            // If it's UNIX2WIN then we also need care, as well as if `to` is another escape sequence (CR or \r)
            return original.Replace("\r\n", "\n")
                .Replace("\r", "\n")
                .Replace(from, to);
        }
    }
}

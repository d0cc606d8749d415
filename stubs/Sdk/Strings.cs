// Stand-in for Z.ExtensionMethods: the string helpers the plug-in calls.
using System;
using System.Globalization;

namespace Obsalin
{
    public static class StringExtensions
    {
        public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);

        public static string Left(this string text, int length) => text.Substring(0, Math.Min(length, text.Length));

        public static string Right(this string text, int length) => text.Substring(Math.Max(0, text.Length - length));

        /// <summary>
        /// The text between the first <paramref name="before"/> and the next <paramref name="after"/>; empty when either is missing.
        /// </summary>
        public static string GetBetween(this string text, string before, string after)
        {
            int start = text.IndexOf(before, StringComparison.Ordinal);
            if (start < 0)
                return "";
            start += before.Length;
            int end = text.IndexOf(after, start, StringComparison.Ordinal);
            return end < 0 ? "" : text.Substring(start, end - start);
        }

        public static string ToTitleCase(this string text) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text);
    }
}

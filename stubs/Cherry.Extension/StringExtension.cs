// A small replacement for the Cherry.Extension helper library, which no registry serves here:
// only the string extensions that Peach.Entity calls.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Cherry.Extension
{
    public static class StringExtension
    {
        /// <summary>
        /// <see langword="true"/> when <paramref name="value"/> is not null, empty or white space
        /// </summary>
        public static bool HasValue(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The <paramref name="groupName"/> group's value of every match, in order; <see langword="null"/> when nothing matches
        /// </summary>
        public static List<string> GetPatternMatchGroupStrings(this string value, string pattern, string groupName)
        {
            var matches = Regex.Matches(value, pattern);
            if (matches.Count == 0)
            {
                return null;
            }

            return matches.Select(match => match.Groups[groupName].Value).ToList();
        }

        /// <summary>
        /// The <paramref name="groupName"/> group's value of the first match; <see langword="null"/> when nothing matches
        /// </summary>
        public static string GetPatternMatchGroupString(this string value, string pattern, string groupName)
        {
            var match = Regex.Match(value, pattern);
            return match.Success ? match.Groups[groupName].Value : null;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

public static class StringExtensions
{
    public static bool IsNullOrEmpty(this string input)
    {
        return string.IsNullOrEmpty(input);
    }

    /// <summary>
    /// Takes a string with optional parameters that represents a format in which the rest of the
    /// optional arguments are formatted into, based on the invariant culture info. Primarily
    /// adapted to the <see cref="string"/>.Format method.
    /// </summary>
    public static string FormatInvariant(this string value, params object[] arguments)
    {
        return string.Format(CultureInfo.InvariantCulture, value, arguments);
    }

    public static string RemoveSpecialCharacters(this string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        // Each character is removed in turn, so "a b=c" becomes "abc"; path separators and other
        // file-name-invalid characters go too.
        return GetInvalidCharacters()
               .Aggregate(input, (current, invalidCharacter) => current.Replace(invalidCharacter.ToString(CultureInfo.InvariantCulture), string.Empty));
    }

    public static string RemoveSpaces(this string item)
    {
        // Only plain spaces are removed, not tabs or other whitespace; null throws.
        return item.Replace(" ", string.Empty);
    }

    /// <summary>
    /// Wraps string.IndexOf(String, StringComparison)
    /// </summary>
    /// <returns>TRUE if the string contains the substring.</returns>
    public static bool ContainsIgnoreCase(this string item, string contains)
    {
        // A null item gives false, but a null contains throws; an empty contains gives true for
        // any non-empty item.
        return !string.IsNullOrEmpty(item) && (item.IndexOf(contains, StringComparison.OrdinalIgnoreCase) >= 0);
    }

    /// <summary>
    /// Compares two strings ordinally, ignoring case
    /// </summary>
    public static bool CompareIgnoreCase(this string item, string other)
    {
        // Two nulls compare equal; null never equals a non-null string.
        return string.Compare(item, other, StringComparison.OrdinalIgnoreCase) == 0;
    }

    /// <summary>
    /// Checks if a given string starts with a letter or digit
    /// </summary>
    public static bool StartsWithLetterOrDigit(this string item)
    {
        return !item.IsNullOrEmpty() && char.IsLetterOrDigit(item[0]);
    }

    /// <summary>
    /// Truncates a string at a certain length and pads to fit the given length
    /// </summary>
    public static string ToFixedLength(this string item, int length)
    {
        if (item.Length <= length)
        {
            // Shorter strings are padded with spaces: "ab" at length 4 becomes "ab  "; "abcdef"
            // becomes "abcd".
            return item.PadRight(length);
        }

        return item.Substring(0, length);
    }

    public static string Left(this string item, int length)
    {
        // Null throws; a negative length on a non-empty string throws in Substring.
        return item.Length > length ? item.Substring(0, length) : item;
    }

    /// <summary>
    /// Checks if a given string has the given prefix, using ordinal case
    /// </summary>
    public static bool HasPrefix(this string item, string prefix)
    {
        // Ordinal comparison avoids culture-sensitive matches; an empty prefix is always true.
        return item.StartsWith(prefix, StringComparison.Ordinal);
    }

    /// <summary>
    /// The encapsulate.
    /// </summary>
    /// <param name="item">
    /// The item.
    /// </param>
    /// <param name="encapsulateCharacter">
    /// The encapsulate character.
    /// </param>
    /// <returns>
    /// The <see cref="string"/>.
    /// </returns>
    public static string Encapsulate(this string item, char encapsulateCharacter = '\"')
    {
        // A null item gives just the two wrap characters.
        return $"{encapsulateCharacter}{item}{encapsulateCharacter}";
    }

    /// <summary>
    /// The replace first.
    /// </summary>
    /// <param name="text">
    /// The text.
    /// </param>
    /// <param name="search">
    /// The search.
    /// </param>
    /// <param name="replace">
    /// The replace.
    /// </param>
    /// <param name="startIndex">
    /// The start index.
    /// </param>
    /// <param name="stringComparison">
    /// The string comparison.
    /// </param>
    /// <returns>
    /// The <see cref="string"/>.
    /// </returns>
    public static string ReplaceFirst(this string text, string search, string replace, int startIndex = -1, StringComparison stringComparison = StringComparison.Ordinal)
    {
        // -1 means search from the start; a caller-given index is used without checking that
        // search really sits there.
        if (startIndex == -1)
        {
            startIndex = text.IndexOf(search, stringComparison);
        }

        if (startIndex < 0)
        {
            return text;
        }

        // "a-b-c" with search "-" and replace "+" gives "a+b-c"; only the first match changes.
        return text.Substring(0, startIndex) + replace + text.Substring(startIndex + search.Length);
    }

    public static byte[] ToByteString(this string value)
    {
        // Null maps to null here, but the reverse maps null to an empty string, so the round trip
        // is not symmetric.
        return value == null ? null : Encoding.UTF8.GetBytes(value);
    }

    public static string FromByteString(this byte[] value)
    {
        return value == null ? string.Empty : Encoding.UTF8.GetString(value);
    }

    private static IEnumerable<char> GetInvalidCharacters()
    {
        var invalidFileNameCharacters = Path.GetInvalidFileNameChars().ToList();
        // Spaces and equals signs are added to the characters that are invalid in file names.
        invalidFileNameCharacters.Add(' ');
        invalidFileNameCharacters.Add('=');
        return invalidFileNameCharacters;
    }
}

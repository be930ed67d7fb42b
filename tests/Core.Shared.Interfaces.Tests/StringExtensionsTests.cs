/*
 * Tests the string helpers on small literals and on null input, where they return a default result
 * instead of throwing.
 */
using System;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class StringExtensionsTests
{
    [Fact]
    public void Helpers_FormatCompareAndReshapeText()
    {
        // FormatInvariant writes 1.5 with a dot whatever the current culture is.
        Assert.Equal("1.5 x", "{0} {1}".FormatInvariant(1.5, "x"));
        Assert.Equal("abcd", "a b=c/d".RemoveSpecialCharacters());
        // RemoveSpaces drops only space characters, so the tab stays.
        Assert.Equal("a\tb", " a\t b ".RemoveSpaces());
        Assert.True("Hello".ContainsIgnoreCase("ELL"));
        Assert.True("Hello".CompareIgnoreCase("hELLO"));
        Assert.True("9lives".StartsWithLetterOrDigit());
        Assert.False("_x".StartsWithLetterOrDigit());
        Assert.Equal("ab  ", "ab".ToFixedLength(4));
        // ToFixedLength pads with spaces up to 4 characters and cuts longer text down to 4.
        Assert.Equal("abcd", "abcdef".ToFixedLength(4));
        Assert.Equal("ab", "abc".Left(2));
        Assert.Equal("abc", "abc".Left(5));
        Assert.True("abc".HasPrefix("ab"));
        Assert.False("abc".HasPrefix("AB"));
        Assert.Equal("\"x\"", "x".Encapsulate());
        Assert.Equal("'x'", "x".Encapsulate('\''));
        Assert.Equal("a+b-c", "a-b-c".ReplaceFirst("-", "+"));
        // The start index 3 skips the first dash at index 1, so the second dash is replaced.
        Assert.Equal("a-b+c", "a-b-c".ReplaceFirst("-", "+", 3));
        Assert.Equal("héllo", "héllo".ToByteString().FromByteString());
        // é takes two bytes, so the five characters become six bytes, and decoding restores the
        // original text.
        Assert.Equal(6, "héllo".ToByteString().Length);
    }

    [Fact]
    public void Helpers_HandleMissingText()
    {
        Assert.Equal(string.Empty, ((string)null).RemoveSpecialCharacters());
        Assert.False(((string)null).ContainsIgnoreCase("a"));
        Assert.True(((string)null).CompareIgnoreCase(null));
        Assert.False(((string)null).StartsWithLetterOrDigit());
        Assert.Equal("abc", "abc".ReplaceFirst("x", "y"));
        Assert.Null(((string)null).ToByteString());
        Assert.Equal(string.Empty, ((byte[])null).FromByteString());
    }
}

/*
 * Exercises the collection helpers on small literal inputs: lookup by equality, splitting and
 * joining delimited text, emptiness checks that accept null, read-only snapshots, dictionary
 * merging, multiset comparison and lazy chunking. Each assertion compares against the exact
 * expected sequence or text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class CollectionExtensionsTests
{
    [Fact]
    public void Helpers_FindConvertAndCopyItems()
    {
        Assert.Equal("b", new[] { "a", "b" }.Item("b"));
        Assert.Null(new[] { "a", "b" }.Item("c"));
        // Splitting on the default comma trims each item, so the empty middle field stays as an
        // empty string instead of being dropped.
        Assert.Equal(new[] { "a", string.Empty, "b" }, " a,, b ".FromDelimitedString());
        Assert.Equal(new[] { "a", "b" }, "a;b".FromDelimitedString(';'));
        // A null element becomes an empty slot, which gives the doubled space between separators,
        // while a null array gives an empty string.
        Assert.Equal("1, , 3", new object[] { 1, null, 3 }.ToDelimitedString());
        Assert.Equal(string.Empty, ((int[])null).ToDelimitedString());
        Assert.Equal("a;b;c", new[] { "c", "a", "b" }.ToSortedDelimitedString(";"));
        Assert.True(new int[0].IsNullOrEmpty());
        Assert.False(new[] { 1 }.IsNullOrEmpty());

        var source = new List<int> { 1, 2 };
        // The copy is taken here, so adding 3 to the source afterwards leaves it holding only 1
        // and 2.
        var copy = source.ToReadOnlyCopy();
        source.Add(3);
        Assert.True(copy.IsReadOnly);
        Assert.Equal(new[] { 1, 2 }, copy);

        var dictionary = new Dictionary<string, int> { ["a"] = 1 };
        dictionary.AddRange(new Dictionary<string, int> { ["b"] = 2, ["c"] = 3 });
        Assert.Equal(3, dictionary.Count);
        Assert.Equal(2, dictionary["b"]);
    }

    [Fact]
    public void FromDelimitedString_GivesNothingForNull()
    {
        Assert.Empty(((string)null).FromDelimitedString());
    }

    [Fact]
    public void ContentIsSameAs_ComparesAsMultisetsWithNullAsEmpty()
    {
        Assert.True(new[] { "a", "b", "a" }.ContentIsSameAs(new[] { "a", "a", "b" }));
        Assert.False(new[] { "a", "a", "b" }.ContentIsSameAs(new[] { "a", "b", "b" }));
        // Counts matter: one a against two a's fails even though the distinct items are the same.
        Assert.False(new[] { "a" }.ContentIsSameAs(new[] { "a", "a" }));
        Assert.True(((string[])null).ContentIsSameAs(new string[0]));
        Assert.True(new string[0].ContentIsSameAs(null));
        Assert.False(new[] { "a" }.ContentIsSameAs(null));
    }

    [Fact]
    public void Partition_SplitsIntoChunksWithAShorterLastOne()
    {
        // Seven items in chunks of three give 3 + 3 + 1, and the last chunk holds whatever is
        // left.
        var chunks = Enumerable.Range(1, 7).Partition(3).Select(x => string.Join(",", x));

        Assert.Equal(new[] { "1,2,3", "4,5,6", "7" }, chunks);
        Assert.Empty(new int[0].Partition(3));
    }

    [Fact]
    public void Partition_RejectsItsArgumentsOnFirstEnumeration()
    {
        // Partition runs lazily, so the chunk size of zero is rejected only when ToList enumerates
        // it, not when Partition is called.
        var partitions = new[] { 1 }.Partition(0);

        Assert.Throws<ArgumentException>(() => partitions.ToList());
        Assert.Throws<ArgumentNullException>(() => ((int[])null).Partition(1).ToList());
    }
}

/*
 * Tests the shared empty placeholder. Empty<T>.Instance is one marked instance per type, and the
 * null-defaulting and first/last helpers return it instead of null when there is nothing to give.
 */
using Core.Shared.Interfaces.Models;
using Core.Shared.Interfaces.Snapshot.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class EmptyTests
{
    [Fact]
    public void Placeholders_GiveTheSharedMarkedEmptyInstanceInsteadOfNull()
    {
        var empty = Empty<Area>.Instance;
        var first = new Area { Width = 1 };
        var last = new Area { Width = 2 };

        Assert.True(empty.IsEmpty);
        Assert.Same(empty, Empty<Area>.Instance);
        Assert.Same(empty, ((Area)null).DefaultToEmpty());
        Assert.Same(first, first.DefaultToEmpty());
        // With no predicate the first element is returned; with a predicate, the first match; with
        // no match, the placeholder.
        Assert.Same(first, new[] { first, last }.FirstOrEmpty());
        Assert.Same(last, new[] { first, last }.FirstOrEmpty(x => x.Width == 2));
        Assert.Same(empty, new[] { first, last }.FirstOrEmpty(x => x.Width == 3));
        Assert.Same(last, new[] { first, last }.LastOrEmpty());
        Assert.Same(empty, new Area[0].FirstOrEmpty());
        Assert.Same(empty, ((Area[])null).LastOrEmpty());
    }

    [Fact]
    public void IsNullOrEmpty_CountsNullAndMarkedEmptyOnly()
    {
        Assert.True(((object)null).IsNullOrEmpty());
        Assert.True(Empty<Area>.Instance.IsNullOrEmpty());
        Assert.False(new Area().IsNullOrEmpty());
        // An empty string is not the marker, so only null and the shared instance count as empty.
        Assert.False(((object)string.Empty).IsNullOrEmpty());
    }

    [Fact]
    public void Instance_IsBuiltThroughANonPublicConstructor()
    {
        Assert.True(Empty<NotifyPropertyChanged>.Instance.IsEmpty);
    }
}

/*
 * Checks small helpers: inclusive range tests, integer parsing with a fallback, parallel
 * projection and a null guard.
 */
using System;
using System.Linq;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class NumberAndGenericsExtensionsTests
{
    [Fact]
    public void Helpers_CheckRangesParseNumbersAndGuardNulls()
    {
        Assert.True(1.WithinRange(1, 5));
        Assert.True(5.WithinRange(1, 5));
        Assert.False(6.WithinRange(1, 5));
        Assert.Equal(12, "12".ToInt());
        Assert.Equal(-1, "twelve".ToInt(-1));
        // Ten digits overflow an int, so the fallback -1 is returned instead of an exception.
        Assert.Equal(-1, "9999999999".ToInt(-1));
        // Parallel results come back in no set order, so they are sorted before comparing.
        Assert.Equal(new[] { 2, 4, 6 }, new[] { 1, 2, 3 }.InParallel(2).Select(x => x * 2).OrderBy(x => x));

        var instance = new object();
        Assert.Same(instance, instance.ThrowWhenNull("instance"));
        Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => ((string)null).ThrowWhenNull("name")).ParamName);
    }
}

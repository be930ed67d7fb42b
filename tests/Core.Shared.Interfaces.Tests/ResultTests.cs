/*
 * Tests the Result types: success with or without a value, failure with a required message, and
 * conversions between plain and valued results.
 */
using System;
using Core.Shared.Interfaces.Generics;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class ResultTests
{
    [Fact]
    public void Results_CarryOutcomeValueAndMessage()
    {
        Assert.True(Result.OK().Succeeded);

        var ok = Result.OK(5);
        Assert.True(ok.Succeeded);
        Assert.Equal(5, ok.Value);
        Assert.Equal(string.Empty, ok.Message);
        // WithMessage sets the message on the same instance and returns that instance.
        Assert.Same(ok, ok.WithMessage("cached"));
        Assert.Equal("cached", ok.Message);

        // A plain failure converts implicitly to Result<int> and keeps its message.
        Result<int> failed = Result.Failed("disk full");
        Assert.False(failed.Succeeded);
        Assert.Equal("disk full", failed.Message);

        var plain = failed.ToResult();
        Assert.False(plain.Succeeded);
        Assert.Equal("disk full", plain.Message);
        Assert.Equal("retry", plain.WithMessage("retry").Message);
    }

    [Fact]
    public void Failure_NeedsAMessageAndHasNoValue()
    {
        Assert.Throws<ArgumentException>(() => Result.Failed(string.Empty));
        Assert.Throws<ArgumentException>(() => new Result<int>(false, 1, null));

        Result<int> failed = Result.Failed("disk full");
        // Reading Value on a failure throws instead of giving a default.
        Assert.Throws<InvalidOperationException>(() => failed.Value);
    }

    [Fact]
    public void Success_DoesNotConvertToAValuedResult()
    {
        // A plain success has no value to carry, so the implicit conversion to Result<int> throws.
        Assert.Throws<ArgumentException>(() => { Result<int> converted = Result.OK(); });
    }
}

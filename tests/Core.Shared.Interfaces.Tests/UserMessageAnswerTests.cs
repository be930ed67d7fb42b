/*
 * Tests the answer models of user messages: each exposes a Task that stays pending until Complete
 * stores the answer, then resolves to the model itself, and a second Complete throws.
 */
using System;
using System.Threading.Tasks;
using Core.Shared.Interfaces.UserMessageService.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class UserMessageAnswerTests
{
    [Fact]
    public async Task Complete_SetsTheAnswerAndCompletesTheTask()
    {
        // A fresh model has no answer yet, so its Task must still be pending.
        var confirmable = new ConfirmableUserMessageModel();
        Assert.False(confirmable.Task.IsCompleted);

        confirmable.Complete(UserMessageConfirmedResult.Ok);

        Assert.True(confirmable.Task.IsCompleted);
        // Awaiting yields the same instance, so callers read the answer from the model they
        // awaited.
        Assert.Same(confirmable, await confirmable.Task);
        Assert.Equal(UserMessageConfirmedResult.Ok, confirmable.Result);
        Assert.True(confirmable.IsConfirmed);

        var input = new InputUserMessageModel();
        // The input model takes the confirmation flag and the entered text in one call.
        input.Complete(true, "value");

        Assert.True(input.Task.IsCompleted);
        Assert.Same(input, await input.Task);
        Assert.True(input.Confirmed);
        Assert.Equal("value", input.InputValue);
    }

    [Fact]
    public void IsConfirmed_HoldsForOkAndYesOnly()
    {
        Assert.False(new ConfirmableUserMessageModel().IsConfirmed);
        // Ok is covered above; here only Yes should confirm, so the combined Ok | Cancel value is
        // expected to give false.
        foreach (var result in new[] { UserMessageConfirmedResult.Yes, UserMessageConfirmedResult.No, UserMessageConfirmedResult.Cancel, UserMessageConfirmedResult.Ok | UserMessageConfirmedResult.Cancel })
        {
            var confirmable = new ConfirmableUserMessageModel();
            confirmable.Complete(result);
            Assert.Equal(result == UserMessageConfirmedResult.Yes, confirmable.IsConfirmed);
        }
    }

    [Fact]
    public void Complete_CanBeCalledOnlyOnce()
    {
        var confirmable = new ConfirmableUserMessageModel();
        confirmable.Complete(UserMessageConfirmedResult.Ok);
        var input = new InputUserMessageModel();
        // Completing with false and null still counts as answered, so the retry below throws.
        input.Complete(false, null);

        // A second answer throws InvalidOperationException, whatever values it carries.
        Assert.Throws<InvalidOperationException>(() => confirmable.Complete(UserMessageConfirmedResult.Yes));
        Assert.Throws<InvalidOperationException>(() => input.Complete(true, "again"));
    }
}

/*
 * Tests two kinds of model identity. IsSameAs compares identity fields, such as Id for options and
 * RootPath for devices, while Equals on devices compares all values. The user message types add
 * their own fields to IsSameAs.
 */
using System;
using Core.Shared.Interfaces.MediaService.Models;
using Core.Shared.Interfaces.Models;
using Core.Shared.Interfaces.UserMessageService.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class ModelIdentityTests
{
    [Fact]
    public void Models_AreTheSameByIdAndDevicesByRootPath()
    {
        // Enabled differs but Id matches, so the two options count as the same.
        Assert.True(new OptionModel { Id = "a", Enabled = true }.IsSameAs(new OptionModel { Id = "a" }));
        Assert.False(new OptionModel { Id = "a" }.IsSameAs(new OptionModel { Id = "b" }));

        var device = new DeviceModel { RootPath = "/media/usb", Label = "USB", SizeInBytes = 10 };
        var relabelled = new DeviceModel { RootPath = "/media/usb", Label = "Stick", SizeInBytes = 10 };
        Assert.True(device.IsSameAs(relabelled));
        // Equals also compares the label, so relabelling breaks equality but not IsSameAs.
        Assert.False(device.Equals(relabelled));
        Assert.True(device.Equals(new DeviceModel { RootPath = "/media/usb", Label = "USB", SizeInBytes = 10 }));
        Assert.False(device.IsSameAs(new DeviceModel { RootPath = "/media/cd", Label = "USB", SizeInBytes = 10 }));
    }

    [Fact]
    public void UserMessages_CompareTheirOwnFieldsAndArgumentsByContent()
    {
        var timestamp = DateTime.UtcNow;
        // The local factory returns fresh instances with equal fields and separate argument
        // arrays, so two of them match only if the arguments are compared by content.
        UserMessageModel Create() => new UserMessageModel { Id = "1", TimestampInUTC = timestamp, Message = "Copy {0}", MessageArguments = new[] { "a" } };

        Assert.True(Create().IsSameAs(Create()));
        var otherArguments = Create();
        otherArguments.MessageArguments = new[] { "b" };
        Assert.False(Create().IsSameAs(otherArguments));

        Assert.True(new ProgressUserMessageModel { Progress = 5 }.IsSameAs(new ProgressUserMessageModel { Progress = 5 }));
        Assert.False(new ProgressUserMessageModel { Progress = 5 }.IsSameAs(new ProgressUserMessageModel { Progress = 6 }));
        // A progress message and a plain message are not the same, even with default fields.
        Assert.False(new ProgressUserMessageModel().IsSameAs(new UserMessageModel()));

        Assert.True(new InputUserMessageModel { InputLabel = "Name" }.IsSameAs(new InputUserMessageModel { InputLabel = "Name" }));
        Assert.False(new InputUserMessageModel { InputLabel = "Name" }.IsSameAs(new InputUserMessageModel { InputLabel = "Path" }));

        var answered = new ConfirmableUserMessageModel();
        answered.Complete(UserMessageConfirmedResult.Yes);
        // Completing with Yes makes the answered message differ from an unanswered one.
        Assert.False(answered.IsSameAs(new ConfirmableUserMessageModel()));
    }
}

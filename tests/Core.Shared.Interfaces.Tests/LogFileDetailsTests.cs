/*
 * Tests the log file bookkeeping: resetting counters with or without the read position, merging
 * file lists, converting a tuple into LogFilesDetails, and how a preview model counts entries and
 * sets its alert.
 */
using System;
using System.Linq;
using Core.Shared.Interfaces.Log;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class LogFileDetailsTests
{
    [Fact]
    public void Reset_ClearsCountersAndKeepsOrClearsThePosition()
    {
        var details = new CoreLogFileDetails
        {
            FileName = "app.log",
            Position = 100,
            NrOfLogModels = 5,
            NrOfWarnings = 1,
            NrOfErrors = 2,
            NrOfFatals = 3,
            MinimumTimeStamp = DateTime.Now,
            MaximumTimeStamp = DateTime.Now,
            LastTimeStamp = DateTime.Now,
        };

        // Keeping the position leaves 100 and the file name in place, while all four counters drop
        // to zero and the three timestamps to their default.
        details.Reset(keepPosition: true);
        Assert.Equal(100, details.Position);
        Assert.Equal("app.log", details.FileName);
        Assert.Equal(0, details.NrOfLogModels + details.NrOfWarnings + details.NrOfErrors + details.NrOfFatals);
        Assert.Equal(default(DateTime), details.MinimumTimeStamp);
        Assert.Equal(default(DateTime), details.MaximumTimeStamp);
        Assert.Equal(default(DateTime), details.LastTimeStamp);

        details.Reset(keepPosition: false);
        Assert.Equal(0, details.Position);
    }

    [Fact]
    public void LogFilesDetails_ListAndAppendFiles()
    {
        var first = new LogFileDetails();
        var second = new LogFileDetails();
        var details = new LogFilesDetails(Enumerable.Empty<ILogModel>(), new[] { first });

        // UpdateWith appends the other instance's files after the existing ones, so the order is
        // first, then second.
        details.UpdateWith(new LogFilesDetails(Enumerable.Empty<ILogModel>(), new[] { second }));

        Assert.Equal(new[] { first, second }, details.LogFiles);
        // The implicit conversion from a tuple keeps the files in the given order along with the
        // empty model list.
        LogFilesDetails converted = (Enumerable.Empty<ILogModel>(), new[] { second, first });
        Assert.Equal(new[] { second, first }, converted.LogFiles);
        Assert.Empty(converted.LogModels);
    }

    [Fact]
    public void LogPreviewModel_CountsAndDescribesTheFile()
    {
        // The description callback receives the preview itself, so 10 entries and 2 errors, which
        // set the alert, give 10/2/True.
        var preview = new LogPreviewModel(DateTime.MinValue, DateTime.MaxValue, 10, 1, 2, 0, x => $"{x.NrOfLogModels}/{x.NrOfErrors}/{x.HasAlert}");

        Assert.Equal("10/2/True", preview.Description);
        Assert.Equal(1, preview.NrOfWarnings);
    }

    [Fact]
    public void LogPreviewModel_AlertsOnFatalsButNotOnWarningsAlone()
    {
        // One fatal on its own raises the alert, while five warnings with no errors or fatals do
        // not.
        Assert.True(new LogPreviewModel(DateTime.MinValue, DateTime.MinValue, 1, 0, 0, 1, x => string.Empty).HasAlert);
        Assert.False(new LogPreviewModel(DateTime.MinValue, DateTime.MinValue, 1, 5, 0, 0, x => string.Empty).HasAlert);
    }
}

/*
 * Checks that layout detection turns a split log line into column indexes. It tells apart a header
 * line, a nine-field line with an audience column and an eight-field line.
 */
using Core.Shared.Interfaces.Log;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class FileFormatConfigurationTests
{
    [Fact]
    public void Detect_MapsHeaderNineAndEightFieldLayouts()
    {
        var header = FileFormatConfiguration.Detect("Date,Time,Originator,ClassName,Severity,ProcessId,ThreadId,Message".Split(','));
        Assert.Equal(8, header.NumberOfFields);
        Assert.Equal(-1, header.Audience);
        Assert.Equal(4, header.Severity);
        Assert.Equal(7, header.Message);

        // The extra audience column at index 4 moves Severity to 5 and Message to 8.
        var nineFields = FileFormatConfiguration.Detect("2024-05-01,10:00:00,Core,Loader,Service,Info,12,3,Started".Split(','));
        Assert.Equal(9, nineFields.NumberOfFields);
        Assert.Equal(4, nineFields.Audience);
        Assert.Equal(5, nineFields.Severity);
        Assert.Equal(8, nineFields.Message);

        var eightFields = FileFormatConfiguration.Detect("2024-05-01,10:00:00,Core,Loader,Error,12,3,Disk full".Split(','));
        Assert.Equal(8, eightFields.NumberOfFields);
        Assert.Equal(-1, eightFields.Audience);
        Assert.Equal(4, eightFields.Severity);
        Assert.Equal(7, eightFields.Message);

        // Loud is not a known severity in column 4, so no layout fits and Detect returns the
        // shared empty instance.
        var unknown = FileFormatConfiguration.Detect("2024-05-01,10:00:00,Core,Loader,Loud,12,3,Disk full".Split(','));
        Assert.Same(Empty<FileFormatConfiguration>.Instance, unknown);
        Assert.True(unknown.IsEmpty);
    }

    [Fact]
    public void Detect_GivesEmptyForALineOfFewerThanEightFields()
    {
        // Four fields are fewer than the eight any layout needs, so the result is the empty
        // instance.
        Assert.Same(Empty<FileFormatConfiguration>.Instance, FileFormatConfiguration.Detect("Date,Time,Severity,Message".Split(',')));
    }
}

/*
 * Checks ConvertToString, which joins the named fields of a log model into comma-separated text in
 * a fixed field order. A private minimal model supplies the values.
 */
using System;
using Core.Shared.Interfaces.Log;
using Core.Shared.Interfaces.MVVM;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class LogModelExtensionsTests
{
    /// <summary>
    /// A minimal log entry, as a calling program hands one in.
    /// </summary>
    private sealed class LogModel : ILogModel
    {
        /// <summary>
        /// Members the conversion does not read return fixed values: the index properties stay 0
        /// and FileName stays null.
        /// </summary>
        public IRaiseNotifyPropertyChanged RaiseNotifyPropertyChangedItf => null;
        public DateTime TimeStamp { get; set; }
        public bool IsEmpty => false;
        public int Index { get; set; }
        public bool Flagged { get; set; }
        public int FileNameIndex => 0;
        public string FileName => null;
        public int OriginatorIndex => 0;
        public string Originator { get; set; }
        public int CategoryIndex => 0;
        public string Category { get; set; }
        public int ClassNameIndex => 0;
        public string ClassName { get; set; }
        public Audience Audience { get; set; }
        public Severity Severity { get; set; }
        public int ProcessId { get; set; }
        public int ThreadId { get; set; }
        public string Message { get; set; }
        public void AppendMessage(string message, bool finalize) => Message += message;
        public void FinalizeMessage() { }
        // The model's own display text, which ConvertToString does not rest on.
        public string ToString(params string[] properties) => $"{Severity}: {Message}";
        public bool Equals(ILogModel other) => ReferenceEquals(this, other);
    }

    private static LogModel CreateLogModel()
    {
        return new LogModel
        {
            TimeStamp = new DateTime(2024, 5, 1, 10, 0, 0).AddTicks(1234567),
            Originator = "Core",
            Category = "IO",
            ClassName = "Loader",
            Audience = Audience.Service,
            Severity = Severity.Error,
            ProcessId = 12,
            ThreadId = 3,
            Message = "Disk full",
        };
    }

    [Fact]
    public void ConvertToString_JoinsTheNamedFieldsInFixedOrder()
    {
        // The names are given out of order and one is unknown, yet the output still lists
        // timestamp, severity and message in field order, and the unknown name adds nothing.
        var text = CreateLogModel().ConvertToString("Message", "Severity", "TimeStamp", "Unknown");

        // The timestamp is written as date and time with an offset, with a comma between date and
        // time, and the offset pattern accepts any local time zone.
        Assert.Matches(@"^2024-05-01,10:00:00\.1234567[+-]\d\d:\d\d,Error,Disk full$", text);
    }

    [Fact]
    public void ConvertToString_JoinsAllFieldsOfTheModel()
    {
        var text = CreateLogModel().ConvertToString();

        // Only the tail is checked, because the timestamp in front of it depends on the local
        // offset.
        Assert.EndsWith(",Core,IO,Loader,Service,Error,12,3,Disk full", text);
    }
}

/*
 * Works out which column holds each log field from a single line split on commas. A header line
 * starting with "Date" gives the positions by name. Otherwise the value in column 4 decides
 * between a nine-field layout that includes Audience and an eight-field layout without it.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Shared.Interfaces.Log
{
    [DebuggerDisplay("FileFormatConfiguration: {NumberOfFields}")]
    public sealed class FileFormatConfiguration : Empty
    {
        public int NumberOfFields { get; set; }
        public int Date { get; set; }
        public int Time { get; set; }
        public int Originator { get; set; }
        public int ClassName { get; set; }
        public int Audience { get; set; }
        public int Severity { get; set; }
        public int ProcessId { get; set; }
        public int ThreadId { get; set; }
        public int Message { get; set; }

        public static FileFormatConfiguration Detect(IList<string> lineSplit)
        {
            // Lines with fewer than eight fields match no layout and get the shared Empty
            // instance.
            if (lineSplit.Count < 8)
            {
                return Empty<FileFormatConfiguration>.Instance;
            }

            // Each index is looked up by header text, so a missing column gives -1. For example,
            // the header Date,Time,Originator,ClassName,Severity,ProcessId,ThreadId,Message yields
            // Audience -1, Severity 4 and NumberOfFields 8.
            if (lineSplit[0] == "Date")
            {
                return new FileFormatConfiguration
                {
                    NumberOfFields = lineSplit.Count,
                    Date = lineSplit.IndexOf("Date"),
                    Time = lineSplit.IndexOf("Time"),
                    Originator = lineSplit.IndexOf("Originator"),
                    ClassName = lineSplit.IndexOf("ClassName"),
                    Audience = lineSplit.IndexOf("Audience"),
                    Severity = lineSplit.IndexOf("Severity"),
                    ProcessId = lineSplit.IndexOf("ProcessId"),
                    ThreadId = lineSplit.IndexOf("ThreadId"),
                    Message = lineSplit.IndexOf("Message"),
                };
            }

            // A data line whose fifth field parses as an Audience value has Audience at 4 and
            // Severity at 5. NumberOfFields is fixed at 9 here, whatever the line's own field
            // count.
            if (System.Enum.TryParse(lineSplit[4], out Audience _))
            {
                return new FileFormatConfiguration
                {
                    NumberOfFields = 9,
                    Date = 0,
                    Time = 1,
                    Originator = 2,
                    ClassName = 3,
                    Audience = 4,
                    Severity = 5,
                    ProcessId = 6,
                    ThreadId = 7,
                    Message = 8,
                };
            }

            // Otherwise, a Severity value in the fifth field means there is no Audience column
            // (marked -1), and every later field sits one column earlier.
            if (System.Enum.TryParse(lineSplit[4], out Severity _))
            {
                return new FileFormatConfiguration
                {
                    NumberOfFields = 8,
                    Date = 0,
                    Time = 1,
                    Originator = 2,
                    ClassName = 3,
                    Audience = -1,
                    Severity = 4,
                    ProcessId = 5,
                    ThreadId = 6,
                    Message = 7,
                };
            }

            // When column 4 holds neither kind of value, no layout is known.
            return Empty<FileFormatConfiguration>.Instance;
        }
    }
}

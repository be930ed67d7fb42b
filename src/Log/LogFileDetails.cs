/*
 * Read state for a single log file: where reading stopped, entry counts by severity, and the range
 * of timestamps seen.
 */
using System;

namespace Core.Shared.Interfaces.Log
{
    public class LogFileDetails : Empty
    {
        public string Publisher { get; set; } = default(string);
        public bool IgnoreTimeZone { get; set; } = default(bool);
        public string FileName { get; set; } = default(string);
        public int FileNameIndex { get; set; } = default(int);
        public int NumberOfFields { get; set; } = default(int);
        public long Position { get; set; } = default(long);
        public int NrOfLogModels { get; set; } = default(int);
        public int NrOfWarnings { get; set; } = default(int);
        public int NrOfErrors { get; set; } = default(int);
        public int NrOfFatals { get; set; } = default(int);
        public DateTime MinimumTimeStamp { get; set; } = default(System.DateTime);
        public DateTime MaximumTimeStamp { get; set; } = default(System.DateTime);
        public DateTime LastTimeStamp { get; set; } = default(System.DateTime);

        /// <summary>
        /// Clears the counts and timestamps so the file can be read again. When keepPosition is
        /// true the read offset is kept. Publisher, FileName, FileNameIndex, NumberOfFields and
        /// IgnoreTimeZone are never touched.
        /// </summary>
        public void Reset(bool keepPosition)
        {
            if (!keepPosition)
            {
                Position = 0;
            }

            NrOfLogModels = 0;
            NrOfWarnings = 0;
            NrOfErrors = 0;
            NrOfFatals = 0;
            // The timestamps return to DateTime.MinValue, the same value a new instance starts
            // with.
            MinimumTimeStamp = default;
            MaximumTimeStamp = default;
            LastTimeStamp = default;
        }
    }
}

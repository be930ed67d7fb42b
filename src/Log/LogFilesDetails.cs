/*
 * Collects log entries together with the details of the files they came from. An instance can be
 * built from two sequences, either through the constructor or by tuple conversion, and can be
 * merged with another.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Shared.Interfaces.Log
{
    [DebuggerDisplay("LogFilesDetails: LogModels.Count {LogModels.Count} LogFiles.Count {LogFiles.Count}")]
    public sealed class LogFilesDetails
    {
        public List<ILogModel> LogModels { get; } = new List<ILogModel>();
        public List<LogFileDetails> LogFiles { get; } = new List<LogFileDetails>();
        /// <summary>
        /// Only callers set this; neither the constructors nor UpdateWith change it.
        /// </summary>
        public bool ContainsDelta { get; set; }

        public LogFilesDetails()
        {

        }

        public LogFilesDetails(IEnumerable<ILogModel> logModels, IEnumerable<LogFileDetails> logFiles)
        {
            LogModels.AddRange(logModels);
            LogFiles.AddRange(logFiles);
        }

        /// <summary>
        /// Appends the other instance's entries and files after these, keeping duplicates and
        /// leaving ContainsDelta unchanged.
        /// </summary>
        public void UpdateWith(LogFilesDetails other)
        {
            LogModels.AddRange(other.LogModels);
            LogFiles.AddRange(other.LogFiles);
        }

        /// <summary>
        /// Lets a (logModels, logFiles) tuple be used wherever a LogFilesDetails is expected, with
        /// the same result as the two-argument constructor.
        /// </summary>
        public static implicit operator LogFilesDetails((IEnumerable<ILogModel> logModels, IEnumerable<LogFileDetails> logFiles) args)
        {
            var result = new LogFilesDetails();
            result.LogModels.AddRange(args.logModels);
            result.LogFiles.AddRange(args.logFiles);

            return result;
        }

        public static LogFilesDetails Empty { get; } = new LogFilesDetails();
    }
}

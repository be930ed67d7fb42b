/*
 * Format strings for log dates, times and full timestamps.
 */
namespace Core.Shared.Interfaces.Log
{
    public static class LogModelConstants
    {
        public static string LogDateFormat { get; } = "yyyy-MM-dd";
        public static string LogTimeFormatWithoutTimeZone { get; } = "HH:mm:ss.fffffff";
        public static string LogTimeFormatWithTimeZone { get; } = "HH:mm:ss.fffffffzzzzzz";
        /// <summary>
        /// The comma that joins date and time is also the log field separator, so a written
        /// timestamp splits into the separate Date and Time columns 0 and 1 that the detected
        /// layouts expect.
        /// </summary>
        public static string LogTimeStampFormatWithoutTimeZone { get; } = $"{LogDateFormat},{LogTimeFormatWithoutTimeZone}";
        public static string LogTimeStampFormatWithTimeZone { get; } = $"{LogDateFormat},{LogTimeFormatWithTimeZone}";
    }
}

/*
 * Log file details plus the field layout detected for that file.
 */
namespace Core.Shared.Interfaces.Log
{
    public sealed class CoreLogFileDetails : LogFileDetails
    {
        public FileFormatConfiguration FileFormat { get; set; }
    }
}

/*
 * Turns a log entry into a single comma-joined line holding the chosen fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace Core.Shared.Interfaces.Log
{
    public static class LogModelExtensions
    {
        public static string ConvertToString(this ILogModel logModel)
        {
            // The overload below joins the fields; the model's own ToString may format them otherwise.
            return logModel.ConvertToString(new string[] { "TimeStamp", "Originator", "Category", "ClassName", "Audience", "Severity", "ProcessId", "ThreadId", "Message" });
        }

        /// <summary>
        /// Fields appear in the order of the checks below, not the order of properties. Names match
        /// case-sensitively and unknown names are ignored. For example, ("Message", "Severity")
        /// gives the severity text, a comma, then the message, and passing no names gives an empty
        /// string.
        /// </summary>
        public static string ConvertToString(this ILogModel logModel, params string[] properties)
        {
            var result = new List<string>();
            if (properties.Contains("TimeStamp"))
            {
                // Uses the time-zone format, so this single value contains a comma between the
                // date and the time.
                result.Add(logModel.TimeStamp.ToString(LogModelConstants.LogTimeStampFormatWithTimeZone));
            }

            if (properties.Contains("Originator"))
            {
                result.Add(logModel.Originator);
            }

            if (properties.Contains("Category"))
            {
                result.Add(logModel.Category);
            }

            if (properties.Contains("ClassName"))
            {
                result.Add(logModel.ClassName);
            }

            if (properties.Contains("Audience"))
            {
                result.Add(logModel.Audience.ToString());
            }

            if (properties.Contains("Severity"))
            {
                result.Add(logModel.Severity.ToString());
            }

            if (properties.Contains("ProcessId"))
            {
                result.Add(logModel.ProcessId.ToString());
            }

            if (properties.Contains("ThreadId"))
            {
                result.Add(logModel.ThreadId.ToString());
            }

            if (properties.Contains("Message"))
            {
                result.Add(logModel.Message);
            }

            // Null text fields join as empty strings, so their comma still appears and the field
            // positions stay in place.
            return string.Join(",", result);
        }
    }
}

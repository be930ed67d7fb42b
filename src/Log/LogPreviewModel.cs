/*
 * A log preview that holds a time range and entry counts, and derives its alert flag and
 * description from them.
 */
using Core.Shared.Interfaces.MediaService.Models;
using System;

namespace Core.Shared.Interfaces.Log
{
    public sealed class LogPreviewModel : PreviewModel
    {
        public DateTime FirstLogging { get; }
        public DateTime LastLogging { get; }
        public int NrOfLogModels { get; }
        public int NrOfWarnings { get; }
        public int NrOfErrors { get; }
        public int NrOfFatals { get; }

        public LogPreviewModel() { }
        public LogPreviewModel(DateTime firstLogging, DateTime lastLogging, int nrOfLogModels, int nrOfWarnings, int nrOfErrors, int nrOfFatals, Func<LogPreviewModel, string> getDescription)
        {
            FirstLogging = firstLogging;
            LastLogging = lastLogging;
            NrOfLogModels = nrOfLogModels;
            NrOfWarnings = nrOfWarnings;
            NrOfErrors = nrOfErrors;
            NrOfFatals = nrOfFatals;
            // Warnings alone never raise an alert; for example, 0 errors and 2 fatals gives true.
            HasAlert = NrOfErrors > 0 || NrOfFatals > 0;
            // Runs last so the callback sees every count and HasAlert already set. A null callback
            // throws here.
            Description = getDescription.Invoke(this);
        }
    }
}

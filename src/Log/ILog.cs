/*
 * Six logging calls, one for each non-Unknown member of Severity, all with the same parameters: a
 * UTC timestamp, the message, an optional class name that is null by default, and an audience that
 * is Development by default. Each call returns a DateTime.
 */
using System;

namespace Core.Shared.Interfaces.Log;

public interface ILog
{
    DateTime Info(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);

    DateTime Warning(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);

    DateTime Error(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);

    DateTime Fatal(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);

    /// <summary>
    /// Begin and End correspond to the Severity members of the same names.
    /// </summary>
    DateTime Begin(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);

    DateTime End(
        DateTime timeStampInUTC,
        string message,
        string className = null,
        Audience  audience = Audience.Development);
}

/*
 * Log entry levels stored in one byte; each non-Unknown member has an ILog method of the same
 * name.
 */
namespace Core.Shared.Interfaces.Log;

public enum Severity : byte
{
    Unknown,
    Info,
    Warning,
    Error,
    Fatal,
    Begin,
    End
}

/*
 * Units a time span can be given in, with Unknown as the zero default.
 */
namespace Core.Shared.Interfaces.DateTimeZone
{
    public enum TimeSpanUnit
    {
        Unknown = 0,
        Milliseconds,
        Seconds,
        Minutes,
        Hours,
        Days
    }
}

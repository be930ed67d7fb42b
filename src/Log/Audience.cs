/*
 * Log audience stored in one byte; Development is the default that every ILog method uses.
 */
namespace Core.Shared.Interfaces.Log;

public enum Audience : byte
{
    Unknown,
    Development,
    Service
}

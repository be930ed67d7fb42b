/*
 * Priority levels for dispatcher work; Unknown is value 0, the default, while IDispatcher's
 * methods default to Normal.
 */
namespace Core.Shared.Interfaces.Dispatchers;

public enum DispatcherPriority
{
    Unknown,

    High,

    Normal,

    Low,

    Idle
}

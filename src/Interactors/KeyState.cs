/*
 * Key state; Unknown is value 0 and the default, ahead of Down and Up.
 */
namespace Core.Shared.Interfaces.Interactors;

public enum KeyState
{
    Unknown,
    Down,
    Up
}

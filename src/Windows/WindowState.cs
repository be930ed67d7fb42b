/*
 * Window states; Unknown is value 0 and the default.
 */
namespace Core.Shared.Interfaces.Windows;

public enum WindowState
{
    Unknown,
    Normal,
    Minimized,
    Maximized
}

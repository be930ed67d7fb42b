/*
 * A single settable flag for whether a window is fullscreen.
 */
namespace Core.Shared.Interfaces.Windows;

public interface IFullscreen
{
    bool Fullscreen
    {
        get;
        set;
    }
}

/*
 * Key events for attached windows in two stages, PreProcessKey and ProcessKey; windows are added
 * and removed as plain objects.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Interactors;

public interface IKeyEventsSource
{
    INotification<KeyEvent> PreProcessKey
    {
        get;
    }
    INotification<KeyEvent> ProcessKey
    {
        get;
    }

    void AddWindow(
        object window);

    void RemoveWindow(
        object window);
}

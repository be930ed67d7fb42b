/*
 * Starts and stops monitoring of debug output; events arrive through Notifications.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Process;

public interface IDebugMonitor
{
    IDebugMonitorNotifications Notifications
    {
        get;
    }

    void Start();

    void Stop();
}

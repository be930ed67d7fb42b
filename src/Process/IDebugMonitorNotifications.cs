/*
 * Each OnOutputDebugString event carries a tuple of a DateTime, an int and a string.
 */
using System;
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Process;

public interface IDebugMonitorNotifications
{
    INotification<(DateTime, int, string)> OnOutputDebugString
    {
        get;
    }
}

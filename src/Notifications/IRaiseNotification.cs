/*
 * Raising side of a notification; in makes it contravariant, and a stopRaise Func<bool> is passed
 * with each raise.
 */
using System;

namespace Core.Shared.Interfaces.Notifications;

public interface IRaiseNotification<in TArgument>
{
    bool HasSubscribers
    {
        get;
    }

    void Raise(TArgument argument, Func<bool> stopRaise);
}

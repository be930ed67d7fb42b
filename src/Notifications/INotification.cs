/*
 * Subscribe returns a Guid that UnSubscribe takes back; out makes the interface covariant in
 * TArgument.
 */
using System;

namespace Core.Shared.Interfaces.Notifications;

public interface INotification<out TArgument>
{
    Guid Subscribe(
        Action<TArgument> handler);

    void UnSubscribe(
        Guid subscriptionId);
}

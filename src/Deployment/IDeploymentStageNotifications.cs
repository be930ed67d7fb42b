/*
 * Exposes two subscribable notifications, Executed and DeExecuted, each passing the
 * IDeploymentStage it concerns.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Deployment;

public interface IDeploymentStageNotifications
{
    INotification<IDeploymentStage> Executed
    {
        get;
    }

    INotification<IDeploymentStage> DeExecuted
    {
        get;
    }
}

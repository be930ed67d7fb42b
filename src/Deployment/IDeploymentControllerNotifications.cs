/*
 * Start and end notifications for deploying and for undoing. The deployment end carries a success
 * flag and the fail reasons, while the undo end carries a single flag.
 */
using Core.Shared.Interfaces.Notifications;
using System.Collections.Generic;

namespace Core.Shared.Interfaces.Deployment
{
    public interface IDeploymentControllerNotifications
    {
        INotification<NoArgument> DeploymentStarted { get; }
        INotification<(bool succeeded, ICollection<string> failReasons)> DeploymentDone { get; }

        INotification<NoArgument> UndoDeploymentStarted { get; }
        INotification<bool> DeploymentUndone { get; }
    }
}

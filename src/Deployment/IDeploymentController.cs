/*
 * Contract for running a deployment. Deploy takes a recipe that must be a disposable class,
 * UndoDeploy reverses the deployment, CancelDeployRequest asks for a stop, and State, FailReasons
 * and Notifications report progress and outcome.
 */
using Core.Shared.Interfaces.Deployment;
using Core.Shared.Interfaces.Notifications;
using System;
using System.Collections.Generic;

namespace Core.Shared.Interfaces.Deployment
{
    public interface IDeploymentController
    {
        IDeploymentControllerNotifications Notifications { get; }
        IDeploymentModel Model { get; }
        IDeploymentRecipe Recipe { get; }
        DeploymentState State { get; }
        ICollection<string> FailReasons { get; }

        void Deploy<T>(T deploymentRecipe) where T : class, IDeploymentRecipe, IDisposable;
        void UndoDeploy(bool restartApplication);
        void CancelDeployRequest();
    }
}

/*
 * Contract for a single deployment stage. A stage names the input stages it waits for and the
 * dispatcher it targets. It signals readiness to execute and to de-execute through both flags and
 * wait handles, and it reports its result, its fail reason, and its waiting and executing times.
 */
using Core.Shared.Interfaces.Dispatchers;
using System;
using System.Threading;
using System.Collections.Generic;

namespace Core.Shared.Interfaces.Deployment
{
    public interface IDeploymentStage
    {
        IDeploymentStageNotifications Notifications { get; }

        string Id { get; } // Needed to find input stage
        DeploymentStageTarget DeploymentStageTarget { get; }

        ICollection<IDeploymentStage> InputStages { get; } // This stage will wait with execution until these stages (and their ancestors) executed.

        IDispatcher MainDispatcher { get; }
        IDispatcher DeploymentDispatcher { get; }

        bool ExecutionReady { get; }
        WaitHandle ExecutionReadyWaitHandle { get; }

        bool DeExecutionReady { get; }
        WaitHandle DeExecutionReadyWaitHandle { get; }

        DeploymentStageResult StageResult { get; }
        string FailReason { get; }

        DateTime StartedWaitingOnInputStagesAt { get; }
        TimeSpan TimeWaitingOnInputStages { get; }
        DateTime StartedExecutingAt { get; }
        TimeSpan TimeExecuting { get; }

        /// <summary>
        /// Execute receives the running controller and a callback that returns a dispatcher for a
        /// given stage target.
        /// </summary>
        void Execute(IDeploymentController deploymentController, Func<DeploymentStageTarget, IDispatcher> getFreeDispatcher);

        void DeExecute();

        void CancelRequest();
    }
}

/*
 * Lifecycle states for deploying and for undoing a deployment, with Unknown as the zero default.
 */
namespace Core.Shared.Interfaces.Deployment
{
    public enum DeploymentState
    {
        Unknown = 0,

        ReadyForDeployment,
        Deploying,
        Deployed,
        DeploymentFailed,

        UndoingDeployment,
        DeploymentUndone
    }
}

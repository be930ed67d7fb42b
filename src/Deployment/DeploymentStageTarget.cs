/*
 * Selects the dispatcher a stage runs on; DeploymentDispatcher is the zero default.
 */
namespace Core.Shared.Interfaces.Deployment
{
    public enum DeploymentStageTarget
    {
        DeploymentDispatcher,
        MainDispatcher,
    }
}

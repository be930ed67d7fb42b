/*
 * Possible outcomes of a deployment stage, with Unknown as the zero default.
 */
namespace Core.Shared.Interfaces.Deployment
{
    public enum DeploymentStageResult
    {
        Unknown = 0,

        AlreadyExecuted,
        Succeeded,
        Failed,
        Cancelled,
    }
}

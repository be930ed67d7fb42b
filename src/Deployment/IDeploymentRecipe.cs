/*
 * A recipe builds its stages from a deployment model and lets callers fetch a single stage by its
 * type.
 */
using System;
using System.Collections.Generic;

namespace Core.Shared.Interfaces.Deployment
{
    public interface IDeploymentRecipe
    {
        ICollection<IDeploymentStage> Stages { get; }

        void CreateStages(IDeploymentModel deploymentModel);

        T GetStage<T>() where T : class, IDeploymentStage, IDisposable;
    }
}

using Core.Shared.Interfaces.Configuration;
using Core.Shared.Interfaces.Dispatchers;
using Core.Shared.Interfaces.Log;
using Core.Shared.Interfaces.Process;

namespace Core.Shared.Interfaces.Deployment
{
    /// <summary>
    /// There are no behavior functions. So all behavior/logic is performed by the Deployer.
    /// The model can be used to communicate some information about deployment
    /// but this can also be done by the controller.
    /// 
    /// The advantage of using a separate deployment model is that deployment specific properties can be bound by a deployment UI.
    /// In that way the normal MainModel does not need to be extended with deployment specific properties/functions.
    /// </summary>
    public interface IDeploymentModel
    {
        ICommandLineArguments CommandLineArguments { get; }

        ILogGenerator LogGenerator { get; }
        IDispatcher MainDispatcher { get; }             // Dispatcher for collaboration.
        IDispatcher DispatcherForNotifications { get; } // Dispatcher to use when there are <= 1 dispatchers that can freely be used for notifications.
        ConfigurationModel Configuration { get; }
        SessionModel Session { get; }
    }
}

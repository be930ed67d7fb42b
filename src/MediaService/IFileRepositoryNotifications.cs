/*
 * Device lifecycle events for a file repository, added, updated and removed, each passing the
 * DeviceModel concerned.
 */
using Core.Shared.Interfaces.MediaService.Models;
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.MediaService;

public interface IFileRepositoryNotifications
{
    INotification<DeviceModel> DeviceAdded
    {
        get;
    }

    INotification<DeviceModel> DeviceUpdated
    {
        get;
    }

    INotification<DeviceModel> DeviceRemoved
    {
        get;
    }
}

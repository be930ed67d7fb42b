/*
 * Service-wide events, each passing the IDialog that opened or closed.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Dialogs;

public interface IDialogsNotifications
{
    INotification<IDialog> DialogOpened
    {
        get;
    }

    INotification<IDialog> DialogClosed
    {
        get;
    }
}

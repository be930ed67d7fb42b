/*
 * Per-dialog events, each passing the IDialog it concerns: Opened and Closed, plus four request
 * notifications named like the four Raise methods of IRaiseDialogNotifications.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Dialogs;

public interface IDialogNotifications
{
    INotification<IDialog> Opened
    {
        get;
    }

    INotification<IDialog> Closed
    {
        get;
    }

    INotification<IDialog> CancelRequested
    {
        get;
    }

    INotification<IDialog> ResetRequested
    {
        get;
    }

    INotification<IDialog> ApplyRequested
    {
        get;
    }

    INotification<IDialog> OKRequested
    {
        get;
    }
}

/*
 * Raising side of the four request notifications in IDialogNotifications; each method takes the
 * IDialog the request concerns.
 */
namespace Core.Shared.Interfaces.Dialogs;

public interface IRaiseDialogNotifications
{
    void RaiseCancelRequested(IDialog dialog);

    void RaiseResetRequested(IDialog dialog);

    void RaiseApplyRequested(IDialog dialog);

    void RaiseOKRequested(IDialog dialog);
}

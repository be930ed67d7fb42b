/*
 * Handle to one shown dialog, with its notifications, dispose stack, UI dispatcher, context,
 * window object, id, show time and modality.
 */
using System;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Dispatchers;
using Core.Shared.Interfaces.Dispose;

namespace Core.Shared.Interfaces.Dialogs;

public interface IDialog
{
    IDialogNotifications Notifications
    {
        get;
    }

    IDisposeStack DisposeStack
    {
        get;
    }

    IDispatcher UIDispatcher
    {
        get;
    }

    IDialogContext DialogContext
    {
        get;
    }

    object Window
    {
        get;
    }

    string Id
    {
        get;
    }

    DateTime ShownAt
    {
        get;
    }

    bool Modal
    {
        get;
    }

    /// <summary>
    /// Typed as Task&lt;IDialog&gt;, so awaiting it yields an IDialog.
    /// </summary>
    Task<IDialog> Task
    {
        get;
    }

    /// <summary>
    /// Typed access to DialogContext; the constraint limits TDialogContext to IDialogContext types.
    /// </summary>
    TDialogContext GetDialogContext<TDialogContext>()
        where TDialogContext : IDialogContext;

    void Hide();

    void Close();
}

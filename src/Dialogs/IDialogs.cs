/*
 * Central service for dialogs that reports openings and closings, looks up a showing dialog by
 * context type, shows dialogs in three ways, and closes them by context type, by id or all at
 * once. Each Show variant takes a factory that receives an IDisposeStack and IDispatcher pair and
 * builds the dialog context from them. The three variants differ only in how the result comes
 * back: directly, through a Task, or as a nullable bool.
 */
using System;
using System.Threading.Tasks;
using Core.Shared.Interfaces.Dispatchers;
using Core.Shared.Interfaces.Dispose;
using Core.Shared.Interfaces.Generics;

namespace Core.Shared.Interfaces.Dialogs;

public interface IDialogs
{
    IDialogsNotifications Notifications
    {
        get;
    }

    IDispatcher UIDispatcher
    {
        get;
    }

    /// <summary>
    /// The lookup is keyed only by the context type argument, and the answer comes wrapped in
    /// Result&lt;IDialog&gt;.
    /// </summary>
    Result<IDialog> IsShowing<TDialogContext>()
        where TDialogContext : IDialogContext;

    /// <summary>
    /// Returns the IDialog directly; by default the dialog is modal, not topmost, and has a null
    /// parent id.
    /// </summary>
    IDialog Show<TDialogContext>(
        Func<(IDisposeStack, IDispatcher), TDialogContext> createDialogContextFunc,
        string                                             parentDialogId = null,
        bool                                               modal = true,
        bool                                               topmost = false)
        where TDialogContext : IDialogContext;

    /// <summary>
    /// Same parameters and defaults as Show, but the IDialog arrives through a Task.
    /// </summary>
    Task<IDialog> ShowAsync<TDialogContext>(
        Func<(IDisposeStack, IDispatcher), TDialogContext> createDialogContextFunc,
        string                                             parentDialogId = null,
        bool                                               modal = true,
        bool                                               topmost = false)
        where TDialogContext : IDialogContext;

    /// <summary>
    /// Returns bool?, like IShowDialog.ShowAndBlock, so null is a third outcome beside true and
    /// false.
    /// </summary>
    bool? ShowAndBlock<TDialogContext>(
        Func<(IDisposeStack, IDispatcher), TDialogContext> createDialogContextFunc,
        string                                             parentDialogId = null,
        bool                                               modal = true,
        bool                                               topmost = false)
        where TDialogContext : IDialogContext;

    void CloseDialog<TDialogContext>()
        where TDialogContext : IDialogContext;

    /// <summary>
    /// Closes a single dialog by its string id rather than by its context type.
    /// </summary>
    void CloseDialog(
        string id);

    void CloseAllDialogs();
}

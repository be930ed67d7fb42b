/*
 * Pairs a context type with a shower type; the new() constraint requires TShowDialog to have a
 * public parameterless constructor.
 */
namespace Core.Shared.Interfaces.Dialogs;

public interface IRegisterDialogs
{
    void RegisterDialog<TDialogContext, TShowDialog>()
        where TDialogContext : IDialogContext
        where TShowDialog : IShowDialog, new();
}

/*
 * Two ways to show a dialog: the non-blocking one returns bool, the blocking one returns a
 * nullable bool.
 */
namespace Core.Shared.Interfaces.Dialogs;

public interface IShowDialog
{
    bool ShowWithoutBlocking();

    bool? ShowAndBlock();
}

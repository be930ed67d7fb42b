/*
 * Outcome of a dialog; Unknown is the first member, so it is value 0 and the default.
 */
namespace Core.Shared.Interfaces.Dialogs;

public enum DialogResult
{
    Unknown,

    Cancelled,

    Confirmed
}

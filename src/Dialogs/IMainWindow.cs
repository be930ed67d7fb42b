/*
 * Lets callers start and stop a progress indication on the main window as a pair of calls.
 */
namespace Core.Shared.Interfaces.Dialogs;

public interface IMainWindow
{
    void StartProgressIndication();

    void StopProgressIndication();
}

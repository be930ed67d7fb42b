/*
 * Extends System.Windows.Input.ICommand with a settable IsExecuting flag and a way to raise
 * CanExecuteChanged.
 */
using System.Windows.Input;

namespace Core.Shared.Interfaces.MVVM;

public interface ICommandEx : ICommand
{
    bool IsExecuting
    {
        get;
        set;
    }

    void RaiseCanExecuteChanged();
}

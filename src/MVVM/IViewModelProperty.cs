/*
 * IProperty<T> extended with a ValueChanged notification that passes a T.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.MVVM;

public interface IViewModelProperty<T> : IProperty<T>
{
    INotification<T> ValueChanged
    {
        get;
    }
}

/*
 * Raises a property-change event for one named property or for all properties.
 */
namespace Core.Shared.Interfaces.MVVM;

public interface IRaiseNotifyPropertyChanged
{
    void RaisePropertyChangedEvent(
        string propertyName);

    void RaiseAllPropertiesChangedEvent();
}

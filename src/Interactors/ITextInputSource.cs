/*
 * Text input events for attached windows in two stages, PreProcessTextInput and ProcessTextInput;
 * windows are added and removed as plain objects.
 */
using Core.Shared.Interfaces.Notifications;

namespace Core.Shared.Interfaces.Interactors;

public interface ITextInputSource
{
    INotification<TextInput> PreProcessTextInput
    {
        get;
    }
    INotification<TextInput> ProcessTextInput
    {
        get;
    }

    void AddWindow(
        object window);

    void RemoveWindow(
        object window);
}

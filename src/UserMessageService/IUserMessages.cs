/*
 * Posts messages to the user and settles them: plain, confirmable, progress and input messages,
 * each returned as its own model type. The returned model is what the later calls take back, since
 * ConfirmUserMessage, UpdateProgress, CompleteProgress, CancelProgress and ProvideInput each
 * receive a model object. The events in IUserMessagesNotifications pass the same model types.
 */
using System.Collections.Generic;
using Core.Shared.Interfaces.UserMessageService.Models;

namespace Core.Shared.Interfaces.UserMessageService;

public interface IUserMessages
{
    IUserMessagesNotifications Notifications
    {
        get;
    }

    /// <summary>
    /// arguments defaults to null, so a message without arguments needs no array.
    /// </summary>
    UserMessageModel PostUserMessage(
        UserMessageType userMessageType,
        string          source,
        string          context,
        string          target,
        string          message,
        string[]        arguments = null);

    ConfirmableUserMessageModel PostConfirmableUserMessage(
        UserMessageType userMessageType,
        string          source,
        string          context,
        string          target,
        string          description,
        string          message,
        string[]        arguments = null);

    /// <summary>
    /// isIndeterminate and isCancelable both default to false.
    /// </summary>
    ProgressUserMessageModel PostProgress(
        string  source,
        string  context,
        string  target,
        string  description,
        string  message,
        bool    isIndeterminate = false,
        bool    isCancelable = false);

    /// <summary>
    /// lastUsedValues defaults to null.
    /// </summary>
    InputUserMessageModel RequestInput(
        string         source,
        string         context,
        string         target,
        string         description,
        string         inputLabel,
        string         inputDefaultValue,
        IList<string>  lastUsedValues = null);

    /// <summary>
    /// result is a UserMessageConfirmedResult flags value, so several bits can be combined.
    /// </summary>
    void ConfirmUserMessage(
        UserMessageModel        userMessageModel,
        UserMessageConfirmedResult result);

    /// <summary>
    /// progress is a ushort, so 0 to 65535; the interface sets no narrower range.
    /// </summary>
    void UpdateProgress(
        ProgressUserMessageModel  progressUserMessageModel,
        ushort                    progress);

    void CompleteProgress(
        ProgressUserMessageModel progressUserMessageModel);

    void CancelProgress(
        ProgressUserMessageModel progressUserMessageModel);

    void ProvideInput(
        InputUserMessageModel inputUserMessageModel,
        bool                  confirmed,
        string                inputValue);

}

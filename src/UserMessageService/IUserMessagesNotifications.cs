/*
 * Events from the user message service: additions, confirmations with their result, progress
 * updates, completions, cancel requests and provided input.
 */
using Core.Shared.Interfaces.Notifications;
using Core.Shared.Interfaces.UserMessageService.Models;

namespace Core.Shared.Interfaces.UserMessageService;

public interface IUserMessagesNotifications
{
    INotification<UserMessageModel> UserMessageAdded
    {
        get;
    }

    /// <summary>
    /// A confirmation pairs the message model with its UserMessageConfirmedResult in a tuple.
    /// </summary>
    INotification<(UserMessageModel, UserMessageConfirmedResult)> UserMessageConfirmed
    {
        get;
    }

    INotification<ProgressUserMessageModel> ProgressUpdated
    {
        get;
    }

    INotification<ProgressUserMessageModel> ProgressCompleted
    {
        get;
    }

    INotification<ProgressUserMessageModel> CancelProgressRequested
    {
        get;
    }
    INotification<InputUserMessageModel> InputProvided
    {
        get;
    }
}

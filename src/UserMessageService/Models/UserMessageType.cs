/*
 * Kinds of user message with explicit values from 0 to 15, grouped as plain, notification,
 * with-confirmation, save and export kinds, followed by YesNo, Progress and Input.
 */
namespace Core.Shared.Interfaces.UserMessageService.Models;

public enum UserMessageType
{
    Unknown = 0,

    Informational = 1,
    Warning = 2,
    Error = 3,

    InformationalNotification = 4,
    WarningNotification = 5,
    ErrorNotification = 6,

    InformationalWithConfirmation = 7,
    ErrorWithConfirmation = 8,
    WarningWithConfirmation = 9,

    SaveSucceeded = 10,
    SaveFailed = 11,
    Export = 12,

    YesNo = 13,
    Progress = 14,
    Input = 15
}

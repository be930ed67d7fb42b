/*
 * Message severities with explicit values from 0 to 6, with Unknown at 0.
 */
namespace Core.Shared.Interfaces.UserMessageService.Models;

public enum Severity
{
    Unknown = 0,
    Information = 1,
    InformationAlways = 2,
    Warning = 3,
    Alert = 4,
    Error = 5,
    Alarm = 6
}

/*
 * User message data: UTC timestamp, type, context, source, target, description, message text with
 * arguments, and a history flag.
 */
using Core.Shared.Interfaces.Models;
using System;
using System.Diagnostics;

namespace Core.Shared.Interfaces.UserMessageService.Models
{
    [DebuggerDisplay("UserMessageModel: {Message} ({Type})")]
    public class UserMessageModel : Model
    {
        public DateTime TimestampInUTC { get; set; }
        public UserMessageType Type { get; set; }
        public string Context { get; set; }
        public string Source { get; set; }
        public string Target { get; set; }
        public string Description { get; set; }
        public string Message { get; set; }
        public string[] MessageArguments { get; set; }
        public bool IsHistoryEnabled { get; set; }

        /// <summary>
        /// Compares Id, timestamp, type, source, description, message, arguments and history flag.
        /// Context and Target are left out, so messages that differ only there count as the same.
        /// </summary>
        public override bool IsSameAs(object obj)
        {
            // MessageArguments is compared through the ContentIsSameAs extension.
            return obj is UserMessageModel other
                && Id == other.Id
                && TimestampInUTC == other.TimestampInUTC
                && Type == other.Type
                && Source == other.Source
                && Description == other.Description
                && Message == other.Message
                && MessageArguments.ContentIsSameAs(other.MessageArguments)
                && IsHistoryEnabled == other.IsHistoryEnabled;
        }
    }
}

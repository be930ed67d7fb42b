/*
 * A user message that also shows progress, which may be indeterminate or cancelable, along with a
 * completion flag.
 */
using System.Diagnostics;

namespace Core.Shared.Interfaces.UserMessageService.Models
{
    [DebuggerDisplay("ProgressUserMessageModel: {Message} ({Type}, {IsIndeterminate}, {IsCancelable}, {Progress})")]
    public class ProgressUserMessageModel : UserMessageModel
    {
        public bool IsIndeterminate { get; set; }
        public bool IsCancelable { get; set; }
        public ushort Progress { get; set; }
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Matches the base check plus all four progress fields, so any change in progress makes
        /// two messages differ.
        /// </summary>
        public override bool IsSameAs(object obj)
        {
            // Any other type, including a plain UserMessageModel, is never the same.
            if (!(obj is ProgressUserMessageModel other))
            {
                return false;
            }

            return base.IsSameAs(obj)
                && IsIndeterminate == other.IsIndeterminate
                && IsCancelable == other.IsCancelable
                && Progress == other.Progress
                && IsCompleted == other.IsCompleted;
        }
    }
}

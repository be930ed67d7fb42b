/*
 * A user message that asks for text input. Complete stores the answer and completes Task, so code
 * awaiting Task resumes with this model.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Core.Shared.Interfaces.UserMessageService.Models
{
    [DebuggerDisplay("InputUserMessageModel: {Message} ({Type})")]
    public class InputUserMessageModel : UserMessageModel
    {
        /// <summary>
        /// The completion source is get-only, so each model completes once, and a second call to
        /// Complete throws InvalidOperationException from SetResult.
        /// </summary>
        private TaskCompletionSource<InputUserMessageModel> TaskCompletionSource { get; } = new TaskCompletionSource<InputUserMessageModel>();
        public System.Threading.Tasks.Task<InputUserMessageModel> Task { get => TaskCompletionSource.Task; }
        public string InputLabel { get; set; }
        public string InputDefaultValue { get; set; }
        public IList<string> LastUsedValues { get; set; }

        public bool Confirmed { get; private set; }
        public string InputValue { get; private set; }

        public void Complete(bool confirmed, string inputValue)
        {
            // These are set before SetResult so that continuations, which may run inside that
            // call, already see the answer.
            Confirmed = confirmed;
            InputValue = inputValue;

            TaskCompletionSource.SetResult(this);
        }

        public override bool IsSameAs(object obj)
        {
            if (!(obj is InputUserMessageModel other))
            {
                return false;
            }

            // Adds the input fields to the base comparison; LastUsedValues and Task are not
            // compared.
            return base.IsSameAs(obj)
                && InputLabel == other.InputLabel
                && InputDefaultValue == other.InputDefaultValue
                && Confirmed == other.Confirmed
                && InputValue == other.InputValue;
        }
    }
}

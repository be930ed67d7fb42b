namespace Core.Shared.Interfaces.UserMessageService.Models
{
    using System.Threading.Tasks;

    /// <summary>
    /// Special user message that can be confirmed which will complete the associated task.
    /// </summary>
    public class ConfirmableUserMessageModel : UserMessageModel
    {
        /// <summary>
        /// Gets the task.
        /// </summary>
        public Task<ConfirmableUserMessageModel> Task => this.TaskCompletionSource.Task;

        /// <summary>
        /// Gets the result.
        /// </summary>
        public UserMessageConfirmedResult Result { get; private set; }

        /// <summary>
        /// Gets a value indicating whether is confirmed.
        /// </summary>
        public bool IsConfirmed
        {
            get
            {
                // Only Ok and Yes count as confirmation; any other result, including the default
                // before completion, is false.
                return this.Result == UserMessageConfirmedResult.Ok || this.Result == UserMessageConfirmedResult.Yes;
            }
        }

        /// <summary>
        /// Gets or sets the task completion source.
        /// </summary>
        private TaskCompletionSource<ConfirmableUserMessageModel> TaskCompletionSource { get; } = new TaskCompletionSource<ConfirmableUserMessageModel>();

        /// <summary>
        /// The complete.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        public void Complete(UserMessageConfirmedResult result)
        {
            this.Result = result;
            // SetResult throws if called a second time, so each message can be completed only
            // once; Result is already overwritten by then.
            this.TaskCompletionSource.SetResult(this);
        }

        /// <summary>
        /// The is same as.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool IsSameAs(object obj)
        {
            if (!(obj is ConfirmableUserMessageModel other))
            {
                return false;
            }

            // Messages equal in every base respect but answered differently are not the same.
            return base.IsSameAs(obj) && this.Result == other.Result;
        }
    }
}

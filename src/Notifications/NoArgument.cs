/*
 * A single shared value for notifications that carry no data.
 */
namespace Core.Shared.Interfaces.Notifications
{
    public sealed class NoArgument
    {
        public static NoArgument Instance { get; } = new NoArgument();
        private NoArgument() { }
    }
}

namespace Core.Shared.Interfaces.UserMessageService
{
    public static class Participants
    {
        /// <summary>
        /// The me.
        /// </summary>
        public static string Me { get; } = "Me";

        /// <summary>
        /// The all.
        /// </summary>
        public static string All { get; } = "All";

        /// <summary>
        /// The log viewer.
        /// </summary>
        public static string LogViewer { get; } = "LogViewer";
    }
}

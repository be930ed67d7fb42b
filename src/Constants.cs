/*
 * Shared constant values: the originator name and the smallest timer interval, five milliseconds.
 */
using System;

namespace Core.Shared.Interfaces
{
    public static class Constants
    {
        /// <summary>
        /// The originator.
        /// </summary>
        public static string Originator { get; } = "Core";

        public static TimeSpan MinimumTimerInterval { get; } = TimeSpan.FromMilliseconds(5);
    }
}

/*
 * Holds an exception seen by a dispatcher, whether it arose while posting, and whether it was
 * handled.
 */
using System.Diagnostics;

namespace Core.Shared.Interfaces.Dispatchers
{
    [DebuggerDisplay("DispatcherException: {Exception.Message}")]
    public sealed class DispatcherException
    {
        public bool DuringPost { get; set; }
        public System.Exception Exception { get; set; }
        public bool Handled { get; set; }
    }
}

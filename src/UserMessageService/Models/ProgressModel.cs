/*
 * Tracked progress with started and stopped flags, a description and a progress number, identified
 * by the inherited Id.
 */
using Core.Shared.Interfaces.Models;
using System.Diagnostics;

namespace Core.Shared.Interfaces.UserMessageService.Models
{
    [DebuggerDisplay("ProgressModel: {Description} {Progress}%")]
    public sealed class ProgressModel : Model
    {
        public bool Started { get; set; }
        public bool Stopped { get; set; }
        public string Description { get; set; }
        public ushort Progress { get; set; }
    }
}

/*
 * Progress percentage and speed, both zero by default.
 */
namespace Core.Shared.Interfaces.Progress
{
    public sealed class ProgressDetails
    {
        public ushort Percentage { get; set; } = default(ushort);
        public uint Speed { get; set; } = default(uint);
    }
}

/*
 * Ways to take a snapshot; Unknown is value 0 and the default.
 */
namespace Core.Shared.Interfaces.Snapshot;

public enum SnapshotType
{
    Unknown,
    ByRendering,
    LikePrintScreen
}

/*
 * Returns an ISnapshotCreator for a given SnapshotType.
 */
namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotCreatorFactory
{
    ISnapshotCreator Create(
        SnapshotType snapshotType);
}

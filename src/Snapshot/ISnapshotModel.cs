/*
 * Snapshot workflow facade: a free-space check, taking a snapshot by type and area provider,
 * saving it asynchronously to a Result<string>, and encoding it to bytes in a chosen format.
 */
using System.Threading.Tasks;
using Core.Shared.Interfaces.FileAndDisk;
using Core.Shared.Interfaces.Generics;
using Core.Shared.Interfaces.Snapshot.Models;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotModel
{
    bool IsThereEnoughFreeSpaceForSnapshot();

    SnapshotData TakeSnapshot(
        SnapshotType            snapshotType,
        ISnapshotAreaProvider   snapshotAreaProvider);

    /// <summary>
    /// Unlike ISnapshotSaver.SaveSnapshotAsync, this takes no directory or file name prefix.
    /// </summary>
    Task<Result<string>> SaveSnapshotAsync(
        SnapshotData snapshot);

    byte[] GetEncodedBytes(
        SnapshotData snapshot,
        FileFormat   fileFormat);
}

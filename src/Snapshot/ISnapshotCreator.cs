/*
 * Takes an element and a SnapshotData and returns a bool.
 */
using Core.Shared.Interfaces.Snapshot.Models;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotCreator
{
    bool TakeSnapshot(
        object       snapshotElement,
        SnapshotData snapshot);
}

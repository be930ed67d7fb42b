/*
 * Supplies what a snapshot covers: a settable SnapshotElement, a read-only Element and an Area.
 */
using Core.Shared.Interfaces.Snapshot.Models;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotAreaProvider
{
    object SnapshotElement
    {
        get;
        set;
    }

    Area Area
    {
        get;
    }

    object Element
    {
        get;
    }
}

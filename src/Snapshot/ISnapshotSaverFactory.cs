/*
 * Returns an ISnapshotSaver for a given FileFormat.
 */
using Core.Shared.Interfaces.FileAndDisk;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotSaverFactory
{
    ISnapshotSaver Create(
        FileFormat fileFormat);
}

/*
 * Saves one snapshot into a directory under a file name prefix, returning a Result<string>, or
 * encodes it to bytes. Neither method takes a format, because ISnapshotSaverFactory picks one when
 * it creates the saver.
 */
using System.Threading.Tasks;
using Core.Shared.Interfaces.Generics;
using Core.Shared.Interfaces.Snapshot.Models;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotSaver
{
    Task<Result<string>> SaveSnapshotAsync(
        SnapshotData snapshot,
        string       snapshotDir,
        string       snapshotFileNamePrefix);

    byte[] GetEncodedBytes(
        SnapshotData snapshot);
}

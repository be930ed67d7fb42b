/*
 * Shows feedback for a snapshot asynchronously, given a destination animation element as a plain
 * object.
 */
using System.Threading.Tasks;
using Core.Shared.Interfaces.Snapshot.Models;

namespace Core.Shared.Interfaces.Snapshot;

public interface ISnapshotFeedbackProvider
{
    Task ShowFeedbackAsync(
        SnapshotData snapshot,
        object       destinationAnimationElement);
}

/*
 * Takes a screenshot asynchronously and returns it as bytes for the requested FileFormat.
 */
using System.Threading.Tasks;
using Core.Shared.Interfaces.FileAndDisk;

namespace Core.Shared.Interfaces.Snapshot;

public interface IScreenshot
{
    Task<byte[]> TakeScreenshotAsync(
        FileFormat fileFormat);
}

/*
 * File formats used for screenshots and snapshot saving; Unknown is value 0 and the default.
 */
namespace Core.Shared.Interfaces.FileAndDisk;

public enum FileFormat
{
    Unknown,
    JPG,
    PNG,
    ZIP,
    EXE,
    JSON
}

/*
 * Device kinds; Unknown is value 0 and the default.
 */
namespace Core.Shared.Interfaces.MediaService.Models;

public enum DeviceType
{
    Unknown,
    CD,
    Harddisk,
    Network,
    Removable,
    USB,
    Archive,
    ActiveFiles,
    RecentFiles,
    Favorites
}

/*
 * A pixel buffer for an area, sized width times height times three bytes, so a 4 by 2 area gets 24
 * bytes. The parameterless constructor leaves Pixels and Area null.
 */
namespace Core.Shared.Interfaces.Snapshot.Models
{
    public class SnapshotData : Empty
    {
        public SnapshotData() { }
        public SnapshotData(Area area)
        {
            Area = area;
            Pixels = new byte[area.Width * area.Height * DefaultBytesPerPixel];
        }

        public byte[] Pixels { get; }
        public Area Area { get; }

        public static ushort DefaultBytesPerPixel { get; } = 3;
    }
}

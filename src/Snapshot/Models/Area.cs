/*
 * A rectangle given by its left and top position, width and height.
 */
namespace Core.Shared.Interfaces.Snapshot.Models
{
    public class Area : Empty
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}

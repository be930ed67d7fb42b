/*
 * Page, position and size that locate an item. Empty is a single shared instance, and ToString
 * gives text such as "Page(0), Position(0), Size(0).".
 */
namespace Core.Shared.Interfaces.Generics
{
    public sealed class IndexedItem
    {
        public int Page { get; set; } = default(int);
        public long Position { get; set; } = default(long);
        public int Size { get; set; } = default(int);

        public static IndexedItem Empty { get; } = new IndexedItem();

        public override string ToString()
        {
            return $"Page({Page}), Position({Position}), Size({Size}).";
        }
    }
}

/*
 * Byte-array cache: Add returns an IndexedItem, and Get accepts that IndexedItem to return the
 * bytes.
 */
namespace Core.Shared.Interfaces.Generics;

public interface IIndexedCache
{
    IndexedItem Add(
        byte[] item);

    byte[] Get(
        IndexedItem indexedItem);

    void Clear();
}

/*
 * Generic cache whose Add returns an int index that Get accepts, together with Count and Clear.
 */
namespace Core.Shared.Interfaces.Generics;

public interface IIndexedCache<T>
{
    int Count
    {
        get;
    }

    int Add(
        T item);

    T Get(
        int index);

    void Clear();
}

/*
 * Groups the caches behind log entries: four IIndexedCache<string> members for file names,
 * originators, class names and categories, a byte-array cache for messages, and a single Clear.
 */
using Core.Shared.Interfaces.Generics;

namespace Core.Shared.Interfaces.Log;

public interface ILogModelCache
{
    IIndexedCache<string> FileNames
    {
        get;
    }

    IIndexedCache<string> Originators
    {
        get;
    }

    IIndexedCache<string> ClassNames
    {
        get;
    }

    IIndexedCache<string> Categories
    {
        get;
    }

    IIndexedCache Messages
    {
        get;
    }

    void Clear();
}

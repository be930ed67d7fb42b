/*
 * Extension methods that join items into delimited text and split it back, compare two collections
 * as multisets, copy items into read-only wrappers, add dictionary entries in bulk and cut a
 * sequence into fixed-size chunks. FromDelimitedString and Partition are iterators, so their work,
 * including Partition's argument checks, runs only when the result is enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

public static class CollectionExtensions
{
    /// <summary>
    /// Returns the stored element that Equals the given one, which may be a different instance than
    /// the argument, or default when none matches.
    /// </summary>
    public static T Item<T>(this IEnumerable<T> items, T item)
    {
        return items.FirstOrDefault(x => x.Equals(item));
    }

    /// <summary>
    /// Converts a delimited string into a enumerable list.
    /// 
    /// Returns an empty enumerable on any error.
    /// </summary>
    public static IEnumerable<string> FromDelimitedString(this string collection, char delimiter = ',')
    {
        string[] result;

        // Split on a null string throws, which is caught here so nothing is yielded; each piece is
        // trimmed, so "a, b" gives "a" and "b".
        try
        {
            result = collection.Split(delimiter);
        }
        catch
        {
            result = new string[0];
        }

        foreach (var item in result)
        {
            yield return item.Trim();
        }
    }

    public static string ToDelimitedString(this IEnumerable collection, string delimiter = ", ")
    {
        if (collection == null)
        {
            return string.Empty;
        }

        var sb = new StringBuilder();
        var first = true;

        foreach (var item in collection)
        {
            if (!first)
            {
                sb.Append(delimiter);
            }

            // Append(object) writes each item's text, so items 1, 2, 3 give "1, 2, 3".
            sb.Append(item);

            if (first)
            {
                first = false;
            }
        }

        return sb.ToString();
    }

    public static string ToSortedDelimitedString<T>(this IEnumerable<T> collection, string delimiter = ", ")
    {
        return collection == null
            ? string.Empty
            : collection.OrderBy(x => x.ToString()).ToDelimitedString(delimiter);
    }

    public static bool ContentIsSameAs<T>(this ICollection<T> collection, ICollection<T> otherCollection)
    {
        if (collection == null)
        {
            return otherCollection.IsNullOrEmpty();
        }

        if (otherCollection == null)
        {
            return collection.Count == 0;
        }

        // Equal counts are needed but not enough: [a, a, b] and [a, b, b] both hold three items,
        // and only the per-value counts below tell them apart.
        if (collection.Count != otherCollection.Count)
        {
            return false;
        }

        var thisCollectionDistinctCounts = collection
                                           .GroupBy(x => x)
                                           .ToDictionary(x => x.Key, x => x.Count());

        var otherCollectionDistinctCounts = otherCollection
                                            .GroupBy(x => x)
                                            .ToDictionary(x => x.Key, x => x.Count());

        if (thisCollectionDistinctCounts.Count != otherCollectionDistinctCounts.Count)
        {
            return false;
        }

        return thisCollectionDistinctCounts
               .All(item => otherCollectionDistinctCounts.ContainsKey(item.Key) && otherCollectionDistinctCounts[item.Key] == item.Value);
    }

    public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
    {
        return (collection == null || collection.Count == 0);
    }

    public static ICollection<T> ToReadOnlyCopy<T>(this IEnumerable<T> list)
    {
        // ToList copies the items, so later changes to the source do not show in the result.
        return new ReadOnlyCollection<T>(list.ToList());
    }

    public static ICollection<T> ToReadOnlyCopy<T>(this IList<T> list)
    {
        return new ReadOnlyCollection<T>(list.ToList());
    }

    public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> source)
    {
        foreach (var item in source)
        {
            // Entries go in one at a time, so one rejected by Add leaves the earlier ones in
            // place.
            dictionary.Add(item);
        }
    }

    public static IEnumerable<IList<T>> Partition<T>(this IEnumerable<T> source, Int32 chunkSize)
    {
        if (source == null)
        {
            throw new ArgumentNullException();
        }

        if (chunkSize < 1)
        {
            throw new ArgumentException("Invalid chunkSize: " + chunkSize);
        }

        using (var enumerator = source.GetEnumerator())
        {
            var list = new List<T>();

            while (enumerator.MoveNext())
            {
                list.Add(enumerator.Current);
                // A full chunk is yielded and then replaced by a new list, so callers may keep
                // each chunk; five items with size 2 give [1,2], [3,4], [5].
                if (list.Count == chunkSize)
                {
                    yield return list;
                    list = new List<T>();
                }
            }

            // The partial last chunk is yielded only when it holds items, so empty input yields
            // nothing.
            if (list.Any())
            {
                yield return list;
            }
        }
    }
}

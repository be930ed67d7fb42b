using System;
using System.Collections.Generic;
using System.Linq;

public static class EmptyExtensions
{
    public static T DefaultToEmpty<T>(this T value) where T : Empty, new()
    {
        // A null value is replaced by the single shared empty placeholder of T, never by a new
        // instance.
        return value ?? Empty<T>.Instance;
    }
    
    /// <summary>
    /// The is the extension method on any Instance to test if the T instance is empty or not
    /// </summary>
    /// <param name="instance"></param>
    /// <returns></returns>
    public static bool IsNullOrEmpty(this object instance)
    {
        // Null and any Empty marked as empty both count; every other object, including empty
        // strings, is not empty.
        return instance == null || (instance as Empty)?.IsEmpty == true;
    }

    /// <summary>
    /// An IEnumerable T extension method that queries the items with the first or default.  If any null
    /// exception occurs it checks the Type T and returns Empty instance
    /// </summary>
    /// <param name="empty">
    /// The empty.
    /// </param>
    /// <param name="predicate">
    /// The predicate.
    /// </param>
    /// <typeparam name="TEmpty">
    /// </typeparam>
    /// <returns>
    /// The <see cref="TEmpty"/>.
    /// </returns>
    public static TEmpty FirstOrEmpty<TEmpty>(this IEnumerable<TEmpty> empty, Func<TEmpty, bool> predicate)
        where TEmpty : Empty, new()
    {
        // A null sequence and no match both give the shared empty placeholder instead of null.
        return empty?.FirstOrDefault(predicate) ?? Empty<TEmpty>.Instance;
    }

    /// <summary>
    /// The first or empty.
    /// </summary>
    /// <param name="empty">
    /// The empty.
    /// </param>
    /// <typeparam name="TEmpty">
    /// </typeparam>
    /// <returns>
    /// The <see cref="TEmpty"/>.
    /// </returns>
    public static TEmpty FirstOrEmpty<TEmpty>(this IEnumerable<TEmpty> empty) where TEmpty : Empty, new()
    {
        // Null elements in the sequence are also mapped to the placeholder.
        return empty?.FirstOrDefault() ?? Empty<TEmpty>.Instance;
    }

    /// <summary>
    /// The last or empty.
    /// </summary>
    /// <param name="empty">
    /// The empty.
    /// </param>
    /// <typeparam name="TEmpty">
    /// </typeparam>
    /// <returns>
    /// The <see cref="TEmpty"/>.
    /// </returns>
    public static TEmpty LastOrEmpty<TEmpty>(this IEnumerable<TEmpty> empty) where TEmpty : Empty, new()
    {
        // LastOrDefault walks the whole sequence unless it is a list.
        return empty?.LastOrDefault() ?? Empty<TEmpty>.Instance;
    }
}

/*
 * Fluent helpers: one wraps a sequence in a parallel query with a cap on worker count, the other
 * passes a value through unless it is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public static class GenericsExtensions
{
    public static ParallelQuery<TSource> InParallel<TSource>(this IEnumerable<TSource> source, int maxDegreeOfParallelism)
    {
        return source.AsParallel().WithDegreeOfParallelism(maxDegreeOfParallelism);
    }

    public static T ThrowWhenNull<T>(this T instance, string propertyName)
    {
        if (instance == null)
        {
            throw new ArgumentNullException(propertyName);
        }

        return instance;
    }
}

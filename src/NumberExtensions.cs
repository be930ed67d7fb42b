/*
 * Integer helpers: an inclusive range test, where 5 is within 1 to 5, and parsing with a fallback
 * value.
 */
using System;

public static class NumberExtensions
{
    public static bool WithinRange(this int value, int minValue, int maxValue)
    {
        return value >= minValue && value <= maxValue;
    }

    public static int ToInt(this string valueAsString, int defaultValue = 0)
    {
        return Int32.TryParse(valueAsString, out var value) ? value : defaultValue;
    }
}

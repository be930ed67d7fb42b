using System;
using Core.Shared.Interfaces.Log;

namespace Example;

/// <summary>
/// Prints the log line layout that FileFormatConfiguration.Detect finds for each comma-separated
/// line given on the command line.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        foreach (var line in args)
        {
            var format = FileFormatConfiguration.Detect(line.Split(','));
            Console.WriteLine(format.IsNullOrEmpty()
                ? $"{line}: no known layout"
                : $"{line}: {format.NumberOfFields} fields, Severity in column {format.Severity}, Message in column {format.Message}");
        }
    }
}

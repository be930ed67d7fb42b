/*
 * Extensions that read an assembly's folder and a shortened version string.
 */
using System.IO;
using System.Reflection;

public static class AssemblyExtensions
{
    public static string GetDirectory(this Assembly assembly)
    {
        // A null directory name falls back to ".", which GetFullPath resolves against the current
        // working directory.
        return Path.GetFullPath(Path.GetDirectoryName(assembly.Location) ?? ".");
    }

    public static string ToVersionString(this Assembly assembly, int numberOfComponents)
    {
        return assembly.GetName().Version.ToString(numberOfComponents);
    }
}

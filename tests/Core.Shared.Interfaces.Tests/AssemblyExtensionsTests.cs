/*
 * Checks that the assembly helpers find the folder holding the loaded library and shorten its
 * version to the number of leading parts asked for.
 */
using System.IO;
using Core.Shared.Interfaces.Generics;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class AssemblyExtensionsTests
{
    [Fact]
    public void Details_GiveTheFolderAndVersionOfALoadedAssembly()
    {
        var assembly = typeof(Result).Assembly;

        Assert.True(File.Exists(Path.Combine(assembly.GetDirectory(), "Core.Shared.Interfaces.dll")));
        Assert.Equal("1.0", assembly.ToVersionString(2));
    }
}

/*
 * Tests the file and directory detail models. Name parts come from ResolvedName, which falls back
 * to Name, and size and modification time are read from disk. Temporary files and folders are
 * removed in finally blocks, so each test leaves nothing behind.
 */
using System;
using System.IO;
using Core.Shared.Interfaces.MediaService.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class FileDetailsModelTests
{
    [Fact]
    public void Names_ComeFromTheResolvedNameWithNameAsFallback()
    {
        var file = new FileDetailsModel { Name = "/logs/app.log" };
        Assert.Equal("/logs/app.log", file.ResolvedName);
        Assert.Equal("app.log", file.ShortName);
        Assert.Equal("app", file.NameWithoutExtension);
        Assert.Equal("log", file.Extension);

        // Once ResolvedName is set, the name parts follow it instead of Name.
        file.ResolvedName = "/archive/old.txt";
        Assert.Equal("old.txt", file.ShortName);
        Assert.Equal("txt", file.Extension);
    }

    [Fact]
    public void SizeAndModified_AreReadOnceFromDisk()
    {
        var fileName = Path.GetTempFileName();
        try
        {
            File.WriteAllText(fileName, "12345");
            var file = new FileDetailsModel { Name = fileName };

            Assert.Equal(5UL, file.Size);
            Assert.Equal(File.GetLastWriteTime(fileName), file.Modified);
            // The size read first is kept, so growing the file to 8 bytes still reports 5.
            File.AppendAllText(fileName, "678");
            Assert.Equal(5UL, file.Size);
        }
        finally
        {
            File.Delete(fileName);
        }
    }

    [Fact]
    public void Size_IsZeroForAMissingFile()
    {
        // A random GUID name points at a file that does not exist, and such a file reports size 0
        // instead of throwing.
        var file = new FileDetailsModel { Name = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) };

        Assert.Equal(0UL, file.Size);
    }

    [Fact]
    public void Directory_HasSizeZeroAndItsLastSegmentAsName()
    {
        var segment = Guid.NewGuid().ToString();
        var path = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), segment)).FullName;
        try
        {
            // The trailing separator is stripped before the last segment is taken, so the folder
            // name is the GUID itself and no extension is derived.
            var directory = new DirectoryDetailsModel { Name = path + Path.DirectorySeparatorChar };

            Assert.True(directory.IsDirectory);
            Assert.Equal(0UL, directory.Size);
            Assert.Equal(segment, directory.ShortName);
            Assert.Equal(segment, directory.NameWithoutExtension);
            Assert.Equal(string.Empty, directory.Extension);
            Assert.Equal(Directory.GetLastWriteTime(path), directory.Modified);
            Assert.Equal("logs", new DirectoryDetailsModel { Name = "C:\\data\\logs\\" }.ShortName);
        }
        finally
        {
            Directory.Delete(path);
        }
    }
}

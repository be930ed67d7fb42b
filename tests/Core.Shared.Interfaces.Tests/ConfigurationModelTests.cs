/*
 * Checks that a session model remembers the file it was loaded from, takes its folder from that
 * path and keeps the master flag that was set after loading.
 */
using System.IO;
using Core.Shared.Interfaces.Configuration;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class ConfigurationModelTests
{
    [Fact]
    public void Session_RecordsWhereItWasLoadedAndWhetherItIsMaster()
    {
        var fileName = Path.Combine("settings", "session.json");
        var session = new SessionModel();

        session.OnLoaded(fileName);
        session.SetIsMaster(true);

        Assert.Equal(fileName, session.FileName);
        Assert.Equal("settings", session.Folder);
        Assert.True(session.IsMaster);
    }
}

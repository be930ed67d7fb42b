/*
 * Checks how favourite search settings split their semicolon lists and expand bracketed
 * alternatives in a path.
 */
using Core.Shared.Interfaces.MediaService.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class FavoriteFilesTests
{
    [Fact]
    public void Favorites_GiveTheirPathsPatternsAndExclusions()
    {
        var search = new FileSearchDetailsModel { Path = "/logs/[app | service]/today;/tmp", SearchPattern = "*.log;*.txt" };
        var favorite = new FavoriteFilesModel { Id = "1", Title = "Logs", ExcludingFavorites = "2;3" };

        // The group [app | service] expands to one path for each alternative, with spaces trimmed,
        // and the second path after the semicolon follows unchanged.
        Assert.Equal(new[] { "/logs/app/today", "/logs/service/today", "/tmp" }, search.GetPaths());
        Assert.Equal(new[] { "*.log", "*.txt" }, search.GetSearchPatterns());
        Assert.Equal(new[] { "2", "3" }, favorite.GetExcludingFavorites());
        Assert.Equal("1:Logs", favorite.ToString());
    }

    [Fact]
    public void GetPaths_GivesTheRawPathWhenTheBracketsAreReversed()
    {
        // A ] before a [ forms no group, so the whole text comes back as one path, semicolon
        // included.
        var search = new FileSearchDetailsModel { Path = "/logs/]a|b[;/tmp" };

        Assert.Equal(new[] { "/logs/]a|b[;/tmp" }, search.GetPaths());
    }
}

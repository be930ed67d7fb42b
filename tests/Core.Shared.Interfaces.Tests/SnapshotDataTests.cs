/*
 * Checks that snapshot data keeps its area and sizes the pixel buffer from it: 10 × 4 pixels at 3
 * bytes each is 120 bytes, whatever the position.
 */
using Core.Shared.Interfaces.Snapshot.Models;
using Xunit;

namespace Core.Shared.Interfaces.Tests;

public class SnapshotDataTests
{
    [Fact]
    public void SnapshotData_HoldsThreeBytesForEachPixelOfItsArea()
    {
        var area = new Area { Left = 5, Top = 6, Width = 10, Height = 4 };

        var snapshot = new SnapshotData(area);

        Assert.Same(area, snapshot.Area);
        Assert.Equal(120, snapshot.Pixels.Length);
    }
}

using Xunit;

/// <summary>Job 11: placing the target with the mouse.</summary>
public class MouseTargetTests
{
    [Fact]
    public void ClickOverTheSurfaceMovesTheMarkerOffItAndAClickBesideItDoesNot()
    {
        using var s = new Session();
        Assert.Contains("marker at (0, 3, 0)", s.Show());
        // (1100, 600) is (1.3, 0.56) in the world; the box's near face is at z = 4.
        Assert.Contains("marker at (1.3, 0.56, 2.5)", s.Do("mouse 1100 600", "show"));
        Assert.Contains("marker at (1.3, 0.56, 2.5)", s.Do("mouse 100 100", "show"));
    }
}

/*
 * Checks that the intro logo shows for a few seconds, then gives way to the title scene.
 */
using System.Linq;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void IntroPassesIntoTheTitleAfterItsTimer()
    {
        Run("wait 2");
        Assert.True(Shown("ci_logo"));

        Run("wait 2");

        Assert.Contains("scene 1 loaded", printed);
        Assert.True(Shown("title"));
        Assert.False(Shown("ci_logo"));
        // The intro's sound must print exactly once.
        Assert.Equal(1, printed.Count(l => l == "sound: cat"));
    }
}

/*
 * Checks the customization screen's four role buttons: which objects each one shows, the labels
 * and counters it writes, and the prefs it saves or rewrites. Each test starts from cleared
 * PlayerPrefs and a fresh screen from Scene, which has all four lock tables of forty looks set
 * true and currentStartStatus "1". The test then saves looks under the sira_ keys and presses a
 * button, by SendMessage or by a direct call. Results are read back through activeSelf, UILabel
 * text and PlayerPrefs.GetInt.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CustomizationTests
{
    /// <summary>
    /// Same order as the four lock tables and the key lists, so index i picks the same role in
    /// each.
    /// </summary>
    static readonly string[] roles = { "bluepivot", "blueguard", "redpivot", "redguard" };
    readonly Customization screen;

    public CustomizationTests()
    {
        // PlayerPrefs is static and shared by all tests, so it is cleared before each one.
        PlayerPrefs.DeleteAll();
        screen = Scene.CustomizationScreen();
    }

    // Saves a role's look and its "2" fallback.
    static void Save(string role, int look, int fallback)
    {
        PlayerPrefs.SetInt("sira_" + role, look);
        PlayerPrefs.SetInt("sira_" + role + "2", fallback);
    }

    /// <summary>
    /// Names of the active objects, kept in the order given.
    /// </summary>
    static string[] Shown(params GameObject[] objects) => objects.Where(o => o.activeSelf).Select(o => o.name).ToArray();

    static string Text(GameObject label) => label.GetComponent<UILabel>().text;

    /// <summary>
    /// Pivots take the title DEFENCE and guards ATTACK, blue roles show BackgroundBlue, and each
    /// role saves its own panel number.
    /// </summary>
    [Theory]
    [InlineData("bluepivot", "DEFENCE", true, 2)]
    [InlineData("blueguard", "ATTACK", true, 3)]
    [InlineData("redpivot", "DEFENCE", false, 0)]
    [InlineData("redguard", "ATTACK", false, 1)]
    public void ARoleButtonShowsOnlyThatRole(string role, string title, bool blue, int panel)
    {
        screen.gameObject.SendMessage(role);

        // Of each group of four, exactly one stays active: the one for the pressed role.
        Assert.Equal(new[] { "dummy" + role }, Shown(screen.dummybluepivot, screen.dummyblueguard, screen.dummyredpivot, screen.dummyredguard));
        Assert.Equal(new[] { role + "ChangeArrows" }, Shown(screen.bluepivotChangeArrows, screen.blueguardChangeArrows, screen.redpivotChangeArrows, screen.redguardChangeArrows));
        Assert.Equal(new[] { role + "_Counterform" }, Shown(screen.bluepivot_Counterform, screen.blueguard_Counterform, screen.redpivot_Counterform, screen.redguard_Counterform));
        Assert.All(new[] { screen.customizemainlabel, screen.customizemainlabel2, screen.customizemainlabel3, screen.customizemainlabel4 }, label => Assert.Equal(title, Text(label)));
        Assert.Equal(new[] { blue ? "BackgroundBlue" : "BackgroundRed" }, Shown(screen.BackgroundBlue, screen.BackgroundRed));
        Assert.Equal(panel, PlayerPrefs.GetInt("sira_customizePanel"));
    }

    // One role's fallback look is locked: that role falls back to it, the buy buttons hide and the
    // start button matches currentStartStatus; every other role's fallback takes its look.
    [Theory]
    [InlineData(0, "1")]
    [InlineData(1, null)]
    [InlineData(2, "1")]
    [InlineData(3, "2")]
    public void ALockedFallbackIsWrittenOverTheLook(int locked, string startStatus)
    {
        // Role i saves look 10 + i and fallback 20 + i; for example, red pivot saves 12 and 22.
        for (int i = 0; i < roles.Length; i++)
            Save(roles[i], 10 + i, 20 + i);
        // The locked role is then given look 7 and fallback 5, and the next line locks look 5 in
        // that role's own table.
        Save(roles[locked], 7, 5);
        new[] { screen.formalarLockStatusBluePivot, screen.formalarLockStatusBlueGuard, screen.formalarLockStatusRedPivot, screen.formalarLockStatusRedGuard }[locked][5] = false;
        // The null case stands for any status other than "1"; it expects the two-player button.
        screen.currentStartStatus = startStatus;

        // Only the blue pivot button is pressed, yet all four roles are checked, whichever one is
        // locked.
        screen.bluepivot();

        for (int i = 0; i < roles.Length; i++)
        {
            // For example, with locked = 2, red pivot reads 5 under both keys and blue guard reads
            // 11 under both.
            int look = i == locked ? 5 : 10 + i;
            Assert.Equal(look, PlayerPrefs.GetInt("sira_" + roles[i]));
            Assert.Equal(look, PlayerPrefs.GetInt("sira_" + roles[i] + "2"));
        }
        Assert.Empty(Shown(screen.BUYCURRENTFORMbluepivot, screen.BUYCURRENTFORMblueguard, screen.BUYCURRENTFORMredpivot, screen.BUYCURRENTFORMredguard));
        Assert.Equal(new[] { startStatus == "1" ? "_1playerStartButton" : "_2playersStartButton" }, Shown(screen._1playerStartButton, screen._2playersStartButton));
    }

    [Fact]
    public void WithNoLockedFallbackTheBuyAndStartButtonsStay()
    {
        screen.bluepivot();

        // With cleared prefs every look reads 0, which no table locks, so all six objects stay
        // active.
        Assert.Equal(6, Shown(screen.BUYCURRENTFORMbluepivot, screen.BUYCURRENTFORMblueguard, screen.BUYCURRENTFORMredpivot, screen.BUYCURRENTFORMredguard, screen._1playerStartButton, screen._2playersStartButton).Length);
    }

    [Fact]
    public void TheBluePivotCounterShowsItsLookOfTheRange()
    {
        Save("bluepivot", 12, 12);

        screen.bluepivot();

        // The counter is one-based over customizeRange, so look 12 shows as 13.
        Assert.Equal("13 / 40", Text(screen.bluepivot_Counterform));
    }

    [Fact]
    public void ABluePivotLookOutsideTheFortyLeavesTheCounter()
    {
        // Fifty entries, so look 45 is not locked; the only thing left to test is that it lies
        // outside customizeRange 40.
        screen.formalarLockStatusBluePivot = Enumerable.Repeat(true, 50).ToArray();
        screen.bluepivot_Counterform.GetComponent<UILabel>().text = "before";
        Save("bluepivot", 45, 45);

        screen.bluepivot();

        Assert.Equal("before", Text(screen.bluepivot_Counterform));
    }

    // Heads go in bands of eight looks.
    [Theory]
    [InlineData(0, 1)]
    [InlineData(7, 1)]
    [InlineData(8, 2)]
    [InlineData(15, 2)]
    [InlineData(16, 3)]
    [InlineData(23, 3)]
    [InlineData(24, 4)]
    [InlineData(31, 4)]
    [InlineData(32, 5)]
    [InlineData(39, 5)]
    public void TheBlueGuardCounterAndHeadFollowItsLook(int look, int head)
    {
        // Look and fallback are equal, so nothing is rewritten.
        Save("blueguard", look, look);

        screen.blueguard();

        // The head follows look / 8 + 1; for example, look 15 shows "16 / 40" and kafa2_blueguard.
        Assert.Equal($"{look + 1} / 40", Text(screen.blueguard_Counterform));
        Assert.Equal(new[] { $"kafa{head}_blueguard" }, Shown(screen.kafa1_blueguard, screen.kafa2_blueguard, screen.kafa3_blueguard, screen.kafa4_blueguard, screen.kafa5_blueguard));
    }

    [Fact]
    public void ABlueGuardLookOutsideTheFortyChangesNeitherCounterNorHead()
    {
        screen.formalarLockStatusBlueGuard = Enumerable.Repeat(true, 50).ToArray();
        Save("blueguard", 40, 40);

        screen.blueguard();

        // Look 40 is past the range, so the counter is never written and keeps the null that a new
        // UILabel has.
        Assert.Null(Text(screen.blueguard_Counterform));
        // Scene leaves all five heads active, and none of them is hidden here.
        Assert.Equal(5, Shown(screen.kafa1_blueguard, screen.kafa2_blueguard, screen.kafa3_blueguard, screen.kafa4_blueguard, screen.kafa5_blueguard).Length);
    }

    [Fact]
    public void TheRedCountersShowTheirLooksOfTheRange()
    {
        // A smaller range changes only the number after the slash.
        screen.customizeRange = 30;
        Save("redpivot", 3, 3);
        Save("redguard", 8, 8);

        // Pressing the red pivot button writes the red guard's counter too.
        screen.redpivot();

        Assert.Equal("4 / 30", Text(screen.redpivot_Counterform));
        Assert.Equal("9 / 30", Text(screen.redguard_Counterform));
    }
}

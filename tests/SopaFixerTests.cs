/*
 * Checks sopaFixer's Update, which sets the sign of the arm parts' y scales from the arm's z
 * angle, the player and the arm it sits on. Scene.Arm hangs the arm under an object named after
 * the player and puts the same two parts in all four tables, so BluePlayer1_parts can be read for
 * any player.
 */
using UnityEngine;
using Xunit;

// The engine stand-in's prefs, clock and objects are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SopaFixerTests
{
    /// <summary>
    /// Sets the arm's z angle, runs one Update and returns the two parts' y scales.
    /// </summary>
    static float[] UpdateAt(sopaFixer arm, float z)
    {
        arm.transform.localEulerAngles = new Vector3(0, 0, z);
        arm.gameObject.SendMessage("Update");
        return new[] { arm.BluePlayer1_parts[0].transform.localScale.y, arm.BluePlayer1_parts[1].transform.localScale.y };
    }

    [Fact]
    public void BluePlayer1sArmMirrorsItsPartsInsideItsBand()
    {
        sopaFixer arm = Scene.Arm("BluePlayer1", "RightArm");

        UpdateAt(arm, 120);
        // Inside the band the whole scale is set, not only y; these are the exact values the test
        // pins.
        Assert.Equal(new Vector3(1.445149f, -0.1283223f, 0.3320915f), arm.BluePlayer1_parts[0].transform.localScale);
        Assert.Equal(new Vector3(0.4767624f, -0.1431096f, 0.3320915f), arm.BluePlayer1_parts[1].transform.localScale);
        // At 170, past 157, both y values keep their size but turn positive.
        Assert.Equal(new[] { 0.1283223f, 0.1431096f }, UpdateAt(arm, 170));
    }

    // Each band holds its ends; blue arms are negative inside, red arms positive.
    [Theory]
    [InlineData("BluePlayer1", "RightArm", 107, true)]
    [InlineData("BluePlayer1", "RightArm", 157, true)]
    [InlineData("BluePlayer1", "RightArm", 106, false)]
    [InlineData("BluePlayer2", "RightArm", 150, true)]
    [InlineData("BluePlayer2", "RightArm", 200, true)]
    [InlineData("BluePlayer2", "RightArm", 201, false)]
    [InlineData("RedPlayer1", "LeftArm", 190, false)]
    [InlineData("RedPlayer1", "LeftArm", 240, false)]
    [InlineData("RedPlayer1", "LeftArm", 189, true)]
    [InlineData("RedPlayer2", "LeftArm", 150, false)]
    [InlineData("RedPlayer2", "LeftArm", 200, false)]
    [InlineData("RedPlayer2", "LeftArm", 149, true)]
    public void EachArmFlipsItsPartsByItsOwnBand(string player, string armName, float z, bool negative)
    {
        // Blue players flip on RightArm and red players on LeftArm; for example, BluePlayer2 at
        // 201 is past its band of 150 to 200 and stays positive.
        float[] y = UpdateAt(Scene.Arm(player, armName), z);

        Assert.All(y, scale => Assert.Equal(negative, scale < 0));
    }

    [Theory]
    [InlineData("BluePlayer1", "LeftArm")]
    [InlineData("RedPlayer1", "RightArm")]
    [InlineData("GreenPlayer", "RightArm")]
    public void AnyOtherArmLeavesThePartsAlone(string player, string armName)
    {
        // A blue LeftArm, a red RightArm and an unknown player all keep Transform's starting scale
        // of (1, 1, 1), even at an angle inside BluePlayer1's band.
        Assert.Equal(new[] { 1f, 1f }, UpdateAt(Scene.Arm(player, armName), 120));
    }
}

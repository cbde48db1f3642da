/*
 * Checks how the level advances and lays rows of blocks. Blocks collects every cloned block
 * transform in the scene and orders them by world z, then by x, so the rows read front to back and
 * left to right.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Host
{
    static Transform[] Blocks() =>
        Object.FindObjectsOfType<Transform>().Where(t => t.name.EndsWith("Block(Clone)")).OrderBy(t => t.position.z).ThenBy(t => t.position.x).ToArray();

    [Fact]
    public void LevelAdvancesAndLaysARowOfBlocksAtEachRowSpacing()
    {
        Run(1.1f);
        // After 1.1 s the total distance is 11, which is 10 units a second. Rows have been laid at
        // z 5 and 10, each with blocks at x -2, 0 and 2, and every block is left at the scene
        // root.
        Assert.Equal(11, scene.levelManager.TotalDistance, 3);
        Transform[] blocks = Blocks();
        Assert.Equal(new[] { -2f, 0, 2, -2, 0, 2 }, blocks.Select(b => b.position.x));
        Assert.Equal(new[] { 5f, 5, 5, 10, 10, 10 }, blocks.Select(b => b.position.z));
        Assert.All(blocks, b => Assert.Null(b.parent));
    }

    [Fact]
    public void SectionsTakeTurnsWithTheBossTerritorysAndRunAgainAfterReset()
    {
        // At double speed for 2.1 s, the middle column reads three normal rows, then two boss
        // rows, then normal rows again.
        scene.player.SpeedMultiplier = 2;
        Run(2.1f);
        string[] rows = Blocks().Where(b => b.position.x == 0).Select(b => b.name).ToArray();
        Assert.Equal(new[] { "Block", "Block", "Block", "BossBlock", "BossBlock", "Block", "Block", "Block" }.Select(n => n + "(Clone)"), rows);
    }
}

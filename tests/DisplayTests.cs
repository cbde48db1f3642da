/*
 * Each test runs the freshly built scene for a fixed time through Host.Run, then reads the labels,
 * colours, active flags and transform values that the scripts have set. The number of frames is
 * the time divided by delta, so 1 second at 0.02 gives 50 frames.
 */
using System;
using UnityEngine;
using Xunit;

public class DisplayTests : Host
{
    [Fact]
    public void FrameRateCountersShowTheRateAndFpsRecordsTheDevicesAfterFiveSeconds()
    {
        // Fifty frames of 0.02 s give a rate of 50. One counter shows it as a whole number, the
        // other with two decimals and an FPS suffix.
        Run(1, 0.02f);
        Assert.Equal("50", scene.fps.text);
        Assert.Equal(Color.green, scene.fps.color);
        Assert.Equal("50.00 FPS", scene.yoFps.text);
        // About five seconds in all have now run, so the device rate has been recorded as 50 and
        // the first counter has been hidden.
        Run(4.1f, 0.02f);
        Assert.Equal(50, GameManager.deviceFPS);
        Assert.False(scene.fps.gameObject.activeSelf);
    }

    [Fact]
    public void FrameRateColoursAreRedBelowTenAndYellowBelowThirty()
    {
        // A 0.2 s frame is 5 fps, which is below ten, so both labels turn red. Frames of 0.05 s
        // then give 20, which lies between ten and thirty, so the colour is yellow.
        Run(1, 0.2f);
        Assert.Equal(Color.red, scene.fps.color);
        Assert.Equal(Color.red, scene.yoFps.color);
        Run(1, 0.05f);
        Assert.Equal(Color.yellow, scene.fps.color);
        Assert.Equal("20.00 FPS", scene.yoFps.text);
    }

    [Fact]
    public void HudShowsAfterFourSecondsAndCountsTheDistance()
    {
        scene.hud.Show();
        // 3.9 s is just short of the four-second delay, so the HUD is still inactive; one more
        // second takes it past the delay.
        Run(3.9f);
        Assert.False(scene.hud.gameObject.activeSelf);
        Run(1);
        Assert.True(scene.hud.gameObject.activeSelf);
        // The distance shown after 4.9 s must be at least 47 and no more than the level's total
        // distance rounded up.
        Assert.InRange(int.Parse(scene.distance.text), 47, Mathf.CeilToInt(scene.levelManager.TotalDistance));
        Assert.Equal("1000", scene.target.text);
        Assert.True(scene.bestDistanceCanvasGroup.alpha > 0);
    }

    [Fact]
    public void TargetGroupFadesAndIconsSwapOnceTheTargetIsReachedAndBackBelowIt()
    {
        // A target of 20 is passed during the six seconds. The target group hides and the
        // best-distance icon replaces the distance icon. Raising the target to 500 puts the
        // distance below it again, which reverses both changes.
        scene.gameManager.targetDistance = 20;
        Run(0.1f);
        scene.hud.ShowFast();
        Run(6);
        Assert.False(scene.bestDistanceGroup.activeSelf);
        Assert.True(scene.imageBestDistance.activeSelf);
        Assert.False(scene.imageDistance.activeSelf);
        scene.gameManager.targetDistance = 500;
        Run(0.3f);
        Assert.True(scene.bestDistanceGroup.activeSelf);
        Assert.False(scene.imageBestDistance.activeSelf);
        Assert.True(scene.imageDistance.activeSelf);
        Assert.Equal("500", scene.target.text);
    }

    [Fact]
    public void HudHideCancelsShowShowIfNotTutorialMarksAndNewRecordPulse()
    {
        Run(0.1f);
        scene.hud.Show();
        scene.hud.TutorialLeftBtn();
        // Hide called right after Show must cancel the pending show. After five seconds the HUD is
        // still inactive and the left tutorial mark is off.
        scene.hud.Hide();
        Run(5);
        Assert.False(scene.hud.gameObject.activeSelf);
        Assert.False(scene.hud.transform.Find("ButtonsPress/Drive/Left/BtnMarkLeft").gameObject.activeSelf);
        // ShowIfNot leaves the HUD inactive at first. Once the CanvasGroup alpha is set to 0.5,
        // ShowIfNot activates it.
        scene.hud.ShowIfNot();
        Assert.False(scene.hud.gameObject.activeSelf);
        scene.hud.GetComponent<CanvasGroup>().alpha = 0.5f;
        scene.hud.ShowIfNot();
        Assert.True(scene.hud.gameObject.activeSelf);
        scene.hud.TutorialJumpBtn();
        Assert.True(scene.hud.transform.Find("ButtonsPress/Jump/BtnMarkJump").gameObject.activeSelf);
        // The new-record pulse scales the distance label to 1.5 at about 0.25 s and back to 1 by
        // 0.55 s. The last argument of each assert is the number of decimal places compared.
        scene.hud.OnNewRecord();
        Run(0.25f);
        Assert.Equal(1.5f, scene.distance.transform.localScale.x, 2);
        Run(0.3f);
        Assert.Equal(1f, scene.distance.transform.localScale.x, 4);
    }

    [Fact]
    public void MoreGamesButtonBouncesInsideItsParent()
    {
        float minX = 0, maxX = 0, minY = 0, maxY = 0;
        // 1200 frames at 60 per second make 20 seconds of bouncing. On every frame the local
        // position must stay within ±144 on both axes, and by the end it must have come within 5
        // units of each edge.
        for (int frame = 0; frame < 1200; frame++)
        {
            Engine.Frame(1f / 60);
            Vector3 position = scene.moreGames.transform.localPosition;
            Assert.InRange(position.x, -144, 144);
            Assert.InRange(position.y, -144, 144);
            minX = Math.Min(minX, position.x);
            maxX = Math.Max(maxX, position.x);
            minY = Math.Min(minY, position.y);
            maxY = Math.Max(maxY, position.y);
        }
        Assert.True(minX < -139 && maxX > 139 && minY < -139 && maxY > 139);
    }

    [Fact]
    public void WorldBendHeadsForANewTargetEveryTenSeconds()
    {
        // The bend of 0.05 must hold for 9.9 s. After 10.4 s it must have changed to a value
        // within plus or minus the game difficulty.
        scene.curvedWorld._V_CW_Bend_Y = 0.05f;
        Run(9.9f);
        Assert.Equal(0.05f, scene.curvedWorld._V_CW_Bend_Y);
        Run(0.5f);
        float difficulty = GameManager.GameDifficulty();
        Assert.NotEqual(0.05f, scene.curvedWorld._V_CW_Bend_Y);
        Assert.InRange(scene.curvedWorld._V_CW_Bend_Y, -difficulty, difficulty);
        // With a target distance of 50, the difficulty reads 1.
        scene.gameManager.targetDistance = 50;
        Assert.Equal(1, GameManager.GameDifficulty());
    }

    [Fact]
    public void SlideMotionSwaysAlongItsOffsetAndStopsWithThePlayer()
    {
        // While the player runs, the board's local y stays within 0..1 and changes. With
        // SpeedMultiplier at 0, a further second leaves it exactly where it was.
        Transform board = scene.slideMotion.transform;
        Run(0.1f);
        float start = board.localPosition.y;
        Run(0.5f);
        Assert.InRange(board.localPosition.y, 0, 1);
        Assert.NotEqual(start, board.localPosition.y);
        scene.player.SpeedMultiplier = 0;
        start = board.localPosition.y;
        Run(1);
        Assert.Equal(start, board.localPosition.y);
    }
}
